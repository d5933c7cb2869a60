/*
 * Holds a group of Parametro settings as serializable properties that announce their own changes,
 * each backed by a private field. Every setter compares the incoming value with the stored one.
 * Only when they differ does it store the value and call OnPropertyChanged with the property's
 * name, so listeners get one notification per real change and none for repeated assignments. All
 * properties carry DataMember, so a data-contract serializer reads and writes them by property
 * name. Fk_grupo_iva_per_act_auto_tarifa is the one setter that does more: it passes the previous
 * value to ChangeTracker and, outside deserialization, drops the Ivas_grupos_personas1 reference
 * when that object's Codigo no longer matches the new key.
 */
using System;


namespace CalreNix
{
    public partial class Parametro
    {
        /// <summary>
        /// DataMember puts this property into data-contract serialization under its own name, so
        /// renaming it changes the serialized form that the other side expects. Being nullable, it
        /// has three states, true, false and null, and null is stored and sent as its own state,
        /// distinct from false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Alralia64
        {
            // The getter returns the backing field exactly as stored, with no default applied, so
            // callers must handle null themselves.
            get { return _alralia64; }
            set
            {
                // The lifted != on Nullable<bool> treats null as an ordinary value. Going from
                // null to false counts as a change and raises the event, while false to false or
                // null to null leaves everything as it is.
                if (_alralia64 != value)
                {
                    _alralia64 = value;
                    // The string passed must match the property name exactly. A listener that
                    // filters by name would miss this change if the literal drifted from the
                    // property after a rename.
                    OnPropertyChanged("Alralia64");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string Alralia_nombre_conexion
        {
            get { return _alralia_nombre_conexion; }
            set
            {
                // String properties compare with the string != operator, which tests content, not
                // reference. Assigning an equal string built elsewhere stores nothing and raises
                // no event.
                if (_alralia_nombre_conexion != value)
                {
                    _alralia_nombre_conexion = value;
                    OnPropertyChanged("Alralia_nombre_conexion");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public string Alralia_usuario 
        {
            get { return _alralia_usuario; }
            set
            {
                if (_alralia_usuario != value)
                {
                    _alralia_usuario = value;
                    OnPropertyChanged("Alralia_usuario");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public string Alralia_contraseña
        {
            get { return _alralia_contraseña; }
            set
            {
                // As with every string here, null and the empty string count as different values,
                // so switching between them raises a notification.
                if (_alralia_contraseña != value)
                {
                    _alralia_contraseña = value;
                    OnPropertyChanged("Alralia_contraseña");
                }
            }
        }


        /// <summary>
        /// A nullable byte holds null or 0 through 255. The setter adds no range or meaning check
        /// of its own, so any byte is accepted and only the change test runs.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<byte> Tipo_dto_venta_intranet
        {
            get { return _tipo_dto_venta_intranet; }
            set
            {
                if (_tipo_dto_venta_intranet != value)
                {
                    _tipo_dto_venta_intranet = value;
                    OnPropertyChanged("Tipo_dto_venta_intranet");
                }
            }
        }


        /// <summary>
        /// Nullable short, from -32768 to 32767 or null. Fk_grupo_iva_per_act_auto_tarifa has the
        /// same type, but unlike that setter, this one records no original value and touches no
        /// related object.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<short> Alta_cliente_grupo_iva
        {
            get { return _alta_cliente_grupo_iva; }
            set
            {
                if (_alta_cliente_grupo_iva != value)
                {
                    _alta_cliente_grupo_iva = value;
                    OnPropertyChanged("Alta_cliente_grupo_iva");
                }
            }
        }



        /// <summary>
        /// Same pattern as Alralia64: the value is stored and announced only when it differs from
        /// the current one, with null taking part in the comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Ejecutar_daconex_lanzador_en_local
        {
            get { return _ejecutar_daconex_lanzador_en_local; }
            set
            {
                if (_ejecutar_daconex_lanzador_en_local != value)
                {
                    _ejecutar_daconex_lanzador_en_local = value;
                    OnPropertyChanged("Ejecutar_daconex_lanzador_en_local");
                }
            }
        }


        /// <summary>
        /// The lower-case name is kept as it stands. The literal given to OnPropertyChanged repeats
        /// it with the same casing, and anything keyed on the name relies on that.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string rpt_carga_descarga
        {
            get { return _rpt_carga_descarga; }
            set
            {
                if (_rpt_carga_descarga != value)
                {
                    _rpt_carga_descarga = value;
                    OnPropertyChanged("rpt_carga_descarga");
                }
            }
        }


        /// <summary>
        /// An independent flag; nothing in this file links it to Alralia64 or Alralia32_dawin, so
        /// setting one never changes or notifies the others.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Alralia_ejecucion_local
        {
            get { return _alralia_ejecucion_local; }
            set
            {
                if (_alralia_ejecucion_local != value)
                {
                    _alralia_ejecucion_local = value;
                    OnPropertyChanged("Alralia_ejecucion_local");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public string Plantilla_cliente_alta
        {
            get { return _plantilla_cliente_alta; }
            set
            {
                if (_plantilla_cliente_alta != value)
                {
                    _plantilla_cliente_alta = value;
                    OnPropertyChanged("Plantilla_cliente_alta");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Alralia32_dawin
        {
            get { return _alralia32_dawin; }
            set
            {
                if (_alralia32_dawin != value)
                {
                    _alralia32_dawin = value;
                    OnPropertyChanged("Alralia32_dawin");
                }
            }
        }


        /// <summary>
        /// Assigning a value equal to the current one, for example true over true, returns without
        /// touching the field or raising the event.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Copiar_notas_cliente_en_pedido
        {
            get { return _copiar_notas_cliente_en_pedido; }
            set
            {
                if (_copiar_notas_cliente_en_pedido != value)
                {
                    _copiar_notas_cliente_en_pedido = value;
                    OnPropertyChanged("Copiar_notas_cliente_en_pedido");
                }
            }
        }


        /// <summary>
        /// A string code with no format check. Leading or trailing spaces make a value count as
        /// different, so " A" over "A" raises a notification.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Codigo_empresa_safata
        {
            get { return _codigo_empresa_safata; }
            set
            {
                if (_codigo_empresa_safata != value)
                {
                    _codigo_empresa_safata = value;
                    OnPropertyChanged("Codigo_empresa_safata");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public string Plantilla_cliente_Woo
        {
            get { return _plantilla_cliente_Woo; }
            set
            {
                if (_plantilla_cliente_Woo != value)
                {
                    _plantilla_cliente_Woo = value;
                    OnPropertyChanged("Plantilla_cliente_Woo");
                }
            }
        }


        /// <summary>
        /// Nullable int, from int.MinValue to int.MaxValue or null. Assigning 0 over null counts as
        /// a change, because null and 0 are distinct under the lifted comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> Centro_Woo
        {
            get { return _centro_Woo; }
            set
            {
                if (_centro_Woo != value)
                {
                    _centro_Woo = value;
                    OnPropertyChanged("Centro_Woo");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Woo_cliente_con_nif
        {
            get { return _woo_cliente_con_nif; }
            set
            {
                if (_woo_cliente_con_nif != value)
                {
                    _woo_cliente_con_nif = value;
                    OnPropertyChanged("Woo_cliente_con_nif");
                }
            }
        }


        /// <summary>
        /// Same byte range as Tipo_dto_venta_intranet, 0 through 255 or null. The setter does not
        /// restrict it to any subset of those values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<byte> Woo_tipo_cod_articulo
        {
            get { return _woo_tipo_cod_articulo; }
            set
            {
                if (_woo_tipo_cod_articulo != value)
                {
                    _woo_tipo_cod_articulo = value;
                    OnPropertyChanged("Woo_tipo_cod_articulo");
                }
            }
        }


        /// <summary>
        /// A plain nullable flag, stored and announced only on an actual change, with null treated
        /// as distinct from both true and false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Almazara_calculo_netos_est_rend_ind
        {
            get { return _almazara_calculo_netos_est_rend_ind; }
            set
            {
                if (_almazara_calculo_netos_est_rend_ind != value)
                {
                    _almazara_calculo_netos_est_rend_ind = value;
                    OnPropertyChanged("Almazara_calculo_netos_est_rend_ind");
                }
            }
        }


        /// <summary>
        /// This property and Auto_codigo_persona_emp_aux are separate strings with separate
        /// notifications. Setting both raises two events, one per name.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Auto_nom_emp_aux
        {
            get { return _auto_nom_emp_aux; }
            set
            {
                if (_auto_nom_emp_aux != value)
                {
                    _auto_nom_emp_aux = value;
                    OnPropertyChanged("Auto_nom_emp_aux");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public string Auto_codigo_persona_emp_aux
        {
            get { return _auto_codigo_persona_emp_aux; }
            set
            {
                if (_auto_codigo_persona_emp_aux != value)
                {
                    _auto_codigo_persona_emp_aux = value;
                    OnPropertyChanged("Auto_codigo_persona_emp_aux");
                }
            }
        }


        /// <summary>
        /// Free text, stored as given. Comparison is ordinal and case-sensitive, so "abc" over
        /// "ABC" counts as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Desc_ultimo_recalculo
        {
            get { return _desc_ultimo_recalculo; }
            set
            {
                if (_desc_ultimo_recalculo != value)
                {
                    _desc_ultimo_recalculo = value;
                    OnPropertyChanged("Desc_ultimo_recalculo");
                }
            }
        }


        /// <summary>
        /// Uses the same compare, store and notify order as the other flags. The field is written
        /// before the event, so handlers reading the property see the new value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Habilitar_fecha_entrega_lineas
        {
            get { return _habilitar_fecha_entrega_lineas; }
            set
            {
                if (_habilitar_fecha_entrega_lineas != value)
                {
                    _habilitar_fecha_entrega_lineas = value;
                    OnPropertyChanged("Habilitar_fecha_entrega_lineas");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> No_dejar_modif_precios_alb_cosecha
        {
            get { return _no_dejar_modif_precios_alb_cosecha; }
            set
            {
                if (_no_dejar_modif_precios_alb_cosecha != value)
                {
                    _no_dejar_modif_precios_alb_cosecha = value;
                    OnPropertyChanged("No_dejar_modif_precios_alb_cosecha");
                }
            }
        }


        /// <summary>
        /// Tarifa1_act_tarifa_auto through Tarifa20_act_tarifa_auto are twenty independent nullable
        /// flags with identical setters. Each notifies only under its own name, so changing one
        /// never raises an event for another.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa1_act_tarifa_auto
        {
            get { return _tarifa1_act_tarifa_auto; }
            set
            {
                if (_tarifa1_act_tarifa_auto != value)
                {
                    _tarifa1_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa1_act_tarifa_auto");
                }
            }
        }


        /// <summary>
        /// The second numbered flag. Its field and its name literal both carry the number 2, and
        /// the two must stay in step if the property is renamed or renumbered.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa2_act_tarifa_auto
        {
            get { return _tarifa2_act_tarifa_auto; }
            set
            {
                if (_tarifa2_act_tarifa_auto != value)
                {
                    _tarifa2_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa2_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa3_act_tarifa_auto
        {
            get { return _tarifa3_act_tarifa_auto; }
            set
            {
                if (_tarifa3_act_tarifa_auto != value)
                {
                    _tarifa3_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa3_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa4_act_tarifa_auto
        {
            get { return _tarifa4_act_tarifa_auto; }
            set
            {
                if (_tarifa4_act_tarifa_auto != value)
                {
                    _tarifa4_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa4_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa5_act_tarifa_auto
        {
            get { return _tarifa5_act_tarifa_auto; }
            set
            {
                if (_tarifa5_act_tarifa_auto != value)
                {
                    _tarifa5_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa5_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa6_act_tarifa_auto
        {
            get { return _tarifa6_act_tarifa_auto; }
            set
            {
                if (_tarifa6_act_tarifa_auto != value)
                {
                    _tarifa6_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa6_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa7_act_tarifa_auto
        {
            get { return _tarifa7_act_tarifa_auto; }
            set
            {
                if (_tarifa7_act_tarifa_auto != value)
                {
                    _tarifa7_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa7_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa8_act_tarifa_auto
        {
            get { return _tarifa8_act_tarifa_auto; }
            set
            {
                if (_tarifa8_act_tarifa_auto != value)
                {
                    _tarifa8_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa8_act_tarifa_auto");
                }
            }
        }


        /// <summary>
        /// The ninth numbered flag, which behaves the same as the rest: null, true and false are
        /// three distinct states for the change test.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa9_act_tarifa_auto
        {
            get { return _tarifa9_act_tarifa_auto; }
            set
            {
                if (_tarifa9_act_tarifa_auto != value)
                {
                    _tarifa9_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa9_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa10_act_tarifa_auto
        {
            get { return _tarifa10_act_tarifa_auto; }
            set
            {
                if (_tarifa10_act_tarifa_auto != value)
                {
                    _tarifa10_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa10_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa11_act_tarifa_auto
        {
            get { return _tarifa11_act_tarifa_auto; }
            set
            {
                if (_tarifa11_act_tarifa_auto != value)
                {
                    _tarifa11_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa11_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa12_act_tarifa_auto
        {
            get { return _tarifa12_act_tarifa_auto; }
            set
            {
                if (_tarifa12_act_tarifa_auto != value)
                {
                    _tarifa12_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa12_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa13_act_tarifa_auto
        {
            get { return _tarifa13_act_tarifa_auto; }
            set
            {
                if (_tarifa13_act_tarifa_auto != value)
                {
                    _tarifa13_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa13_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa14_act_tarifa_auto
        {
            get { return _tarifa14_act_tarifa_auto; }
            set
            {
                if (_tarifa14_act_tarifa_auto != value)
                {
                    _tarifa14_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa14_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa15_act_tarifa_auto
        {
            get { return _tarifa15_act_tarifa_auto; }
            set
            {
                if (_tarifa15_act_tarifa_auto != value)
                {
                    _tarifa15_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa15_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa16_act_tarifa_auto
        {
            get { return _tarifa16_act_tarifa_auto; }
            set
            {
                if (_tarifa16_act_tarifa_auto != value)
                {
                    _tarifa16_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa16_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa17_act_tarifa_auto
        {
            get { return _tarifa17_act_tarifa_auto; }
            set
            {
                if (_tarifa17_act_tarifa_auto != value)
                {
                    _tarifa17_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa17_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa18_act_tarifa_auto
        {
            get { return _tarifa18_act_tarifa_auto; }
            set
            {
                if (_tarifa18_act_tarifa_auto != value)
                {
                    _tarifa18_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa18_act_tarifa_auto");
                }
            }
        }


        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa19_act_tarifa_auto
        {
            get { return _tarifa19_act_tarifa_auto; }
            set
            {
                if (_tarifa19_act_tarifa_auto != value)
                {
                    _tarifa19_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa19_act_tarifa_auto");
                }
            }
        }


        /// <summary>
        /// The last numbered flag. Nothing in this file loops over them by number, so a further one
        /// would need its own field, property and matching name string.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Tarifa20_act_tarifa_auto
        {
            get { return _tarifa20_act_tarifa_auto; }
            set
            {
                if (_tarifa20_act_tarifa_auto != value)
                {
                    _tarifa20_act_tarifa_auto = value;
                    OnPropertyChanged("Tarifa20_act_tarifa_auto");
                }
            }
        }


        /// <summary>
        /// Nullable short key paired with the Ivas_grupos_personas1 reference. Its setter keeps the
        /// two consistent and passes the old key to ChangeTracker.RecordOriginalValue, so it cannot
        /// be reduced to the plain pattern used elsewhere here without losing both steps.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<short> Fk_grupo_iva_per_act_auto_tarifa
        {
            get { return _fk_grupo_iva_per_act_auto_tarifa; }
            set
            {
                // Only a real change reaches the tracking and reference steps. Reassigning the
                // same key, say 4 over 4, leaves both the recorded value and the reference
                // untouched.
                if (_fk_grupo_iva_per_act_auto_tarifa != value)
                {
                    // Called before the field is overwritten so that the value handed over is the
                    // previous key. Moving it below the assignment would pass the new key instead.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_iva_per_act_auto_tarifa", _fk_grupo_iva_per_act_auto_tarifa);
                    // While IsDeserializing is true the reference is kept even if its Codigo
                    // differs, so values being restored are not cleared part way through.
                    if (!IsDeserializing)
                    {
                        // Worked case: if the reference's Codigo is 5 and the new key is 7, the
                        // reference is set to null. With a new key of 5 it stays, and with no
                        // reference loaded nothing happens. A Codigo that holds a value also
                        // differs from a null key.
                        if (Ivas_grupos_personas1 != null && Ivas_grupos_personas1.Codigo != value)
                        {
                            // Dropping the mismatched reference keeps the object from pointing at
                            // a group whose Codigo disagrees with the key it now holds.
                            Ivas_grupos_personas1 = null;
                        }
                    }
                    // The field changes only after the tracking and reference steps, so code
                    // reacting to the notification sees the new key alongside an already
                    // consistent reference.
                    _fk_grupo_iva_per_act_auto_tarifa = value;
                    OnPropertyChanged("Fk_grupo_iva_per_act_auto_tarifa");
                }
            }
        }


        /// <summary>
        /// A plain nullable flag. Its setter neither records an original value nor consults
        /// IsDeserializing.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> No_ver_docs_de_otro_repre
        {
            get { return _no_ver_docs_de_otro_repre; }
            set
            {
                if (_no_ver_docs_de_otro_repre != value)
                {
                    _no_ver_docs_de_otro_repre = value;
                    OnPropertyChanged("No_ver_docs_de_otro_repre");
                }
            }
        }


        /// <summary>
        /// Stored as an opaque string. The setter neither parses nor validates it, so any text,
        /// including null, is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Num_serie_cert_aeat
        {
            get { return _num_serie_cert_aeat; }
            set
            {
                if (_num_serie_cert_aeat != value)
                {
                    _num_serie_cert_aeat = value;
                    OnPropertyChanged("Num_serie_cert_aeat");
                }
            }
        }


        /// <summary>
        /// Like rpt_carga_descarga, the lower-case name and its notification literal match exactly,
        /// and listeners rely on that match.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string rpt_pago_con_cheque
        {
            get { return _rpt_pago_con_cheque; }
            set
            {
                if (_rpt_pago_con_cheque != value)
                {
                    _rpt_pago_con_cheque = value;
                    OnPropertyChanged("rpt_pago_con_cheque");
                }
            }
        }


        /// <summary>
        /// A nullable flag handled like the others: a change from null to true or to false raises
        /// one event, and a repeat raises none.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> print_alb_liq_bascula
        {
            get { return _print_alb_liq_bascula; }
            set
            {
                if (_print_alb_liq_bascula != value)
                {
                    _print_alb_liq_bascula = value;
                    OnPropertyChanged("print_alb_liq_bascula");
                }
            }
        }


        /// <summary>
        /// Despite its Fk_ prefix, this setter follows the plain pattern. It records no original
        /// value and clears no related reference, unlike Fk_grupo_iva_per_act_auto_tarifa.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> Fk_forma_pago_liq_inmediata
        {
            get { return _fk_forma_pago_liq_inmediata; }
            set
            {
                if (_fk_forma_pago_liq_inmediata != value)
                {
                    _fk_forma_pago_liq_inmediata = value;
                    OnPropertyChanged("Fk_forma_pago_liq_inmediata");
                }
            }
        }


        /// <summary>
        /// A nullable flag with no link to print_alb_liq_bascula in this file; each is compared,
        /// stored and announced on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Portador_obligatorio_bascula
        {
            get { return _portador_obligatorio_bascula; }
            set
            {
                if (_portador_obligatorio_bascula != value)
                {
                    _portador_obligatorio_bascula = value;
                    OnPropertyChanged("Portador_obligatorio_bascula");
                }
            }
        }


        /// <summary>
        /// The same three-state flag pattern, with null distinct from false in the change test.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> Emcs_modo_pruebas
        {
            get { return _emcs_modo_pruebas; }
            set
            {
                if (_emcs_modo_pruebas != value)
                {
                    _emcs_modo_pruebas = value;
                    OnPropertyChanged("Emcs_modo_pruebas");
                }
            }
        }
        /// <summary>
        /// The last property in this part follows the same compare, store and notify sequence. Null
        /// and the empty string are treated as different values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Prefijo_cc_socios
        {
            get { return _prefijo_cc_socios; }
            set
            {
                if (_prefijo_cc_socios != value)
                {
                    _prefijo_cc_socios = value;
                    OnPropertyChanged("Prefijo_cc_socios");
                }
            }
        }
    }
}
