/*
 * Holds a group of the program's settings as serializable properties, each kept in a private field
 * and all following one setter pattern: an equal value changes nothing, and a different value is
 * stored and then announced through OnPropertyChanged under the property's own name. Some setters
 * hold a key that pairs with a related object exposing Codigo, such as Libros_tipos_movimientos,
 * Articulo1, Centro or User. Those setters first pass the outgoing value to
 * ChangeTracker.RecordOriginalValue. Unless IsDeserializing is set, they then drop the related
 * object when its Codigo no longer matches the new key. The class is a data contract with
 * reference tracking and a list of known types, so a Parametro and the related objects it holds
 * can be serialized as one object graph.
 */
using Globales;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Parametros del programa.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Mensaje))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Libro de venta.
        /// </summary>
        [DataMember]
        public string Fk_libros_tipo_mov_venta
        {
            // Returns only the stored key string; the related Libros_tipos_movimientos object is
            // read through its own property, and this getter never consults it.
            get { return _fk_libros_tipo_mov_venta; }
            set
            {
                // String inequality compares contents, so assigning a string equal to the stored
                // one records nothing, clears nothing and raises no notification.
                if (_fk_libros_tipo_mov_venta != value)
                {
                    // The outgoing value is captured under the property's name before the field is
                    // overwritten, because after the assignment below it is gone; the name string
                    // has to match the property exactly.
                    ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_venta", _fk_libros_tipo_mov_venta);
                    // While IsDeserializing is true the related object is left untouched, so a key
                    // and its object read back from a stream are not split apart by the mismatch
                    // check, whichever order they arrive in.
                    if (!IsDeserializing)
                    {
                        // Example: the stored key is "A" and Libros_tipos_movimientos.Codigo is
                        // "A". Assigning "B" finds "A" != "B" and drops the object. Assigning "A"
                        // again never reaches this point, because the outer check already stopped
                        // it. A null related object is simply left null.
                        if (Libros_tipos_movimientos != null && Libros_tipos_movimientos.Codigo != value)
                        {
                            // The object is cleared before the field is written, so the field
                            // assignment is the last write and the field ends holding the new key
                            // whatever the navigation setter does.
                            Libros_tipos_movimientos = null;
                        }
                    }
                    _fk_libros_tipo_mov_venta = value;
                    // The notification comes after both the original-value record and the field
                    // update, so a listener that reads the property back sees the new key.
                    OnPropertyChanged("Fk_libros_tipo_mov_venta");
                }
            }
        }

        /// <summary>
        /// Libro de aceite.
        /// </summary>
        [DataMember]
        public string Fk_libros_tipo_mov_op
        {
            get { return _fk_libros_tipo_mov_op; }
            set
            {
                if (_fk_libros_tipo_mov_op != value)
                {
                    // Same order as the sales key: record the old value, check the related object,
                    // store the new value, then notify.
                    ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_op", _fk_libros_tipo_mov_op);
                    if (!IsDeserializing)
                    {
                        // This key pairs with Libros_tipos_movimientos4, not
                        // Libros_tipos_movimientos, so the two book keys keep separate related
                        // objects and clearing one leaves the other loaded.
                        if (Libros_tipos_movimientos4 != null && Libros_tipos_movimientos4.Codigo != value)
                        {
                            Libros_tipos_movimientos4 = null;
                        }
                    }
                    _fk_libros_tipo_mov_op = value;
                    OnPropertyChanged("Fk_libros_tipo_mov_op");
                }
            }
        }

        /// <summary>
        /// Zona vinicola habitual. Valor por defecto cuando entras por línea desde 2.0.
        /// </summary>
        [DataMember]
        public string Fk_zona_vinicola_habitual
        {
            get { return _fk_zona_vinicola_habitual; }
            set
            {
                // Unlike the key setters, this string is stored without RecordOriginalValue and
                // without any related-object check; only the notification follows a change.
                if (_fk_zona_vinicola_habitual != value)
                {
                    _fk_zona_vinicola_habitual = value;
                    OnPropertyChanged("Fk_zona_vinicola_habitual");
                }
            }
        }

        /// <summary>
        /// Free text stored as given; the setter only compares by string value and notifies.
        /// </summary>
        [DataMember]
        public string Registro_oficial_materia_vegetal
        {
            get { return _registro_oficial_materia_vegetal; }
            set
            {
                if (_registro_oficial_materia_vegetal != value)
                {
                    _registro_oficial_materia_vegetal = value;
                    OnPropertyChanged("Registro_oficial_materia_vegetal");
                }
            }
        }

        /// <summary>
        /// A nullable flag with three states: null, false and true. The lifted != treats null and
        /// false as different, so setting false over null stores it and notifies.
        /// </summary>
        [DataMember]
        public bool? Iva_criterio_caja
        {
            get { return _iva_criterio_caja; }
            set
            {
                if (_iva_criterio_caja != value)
                {
                    _iva_criterio_caja = value;
                    OnPropertyChanged("Iva_criterio_caja");
                }
            }
        }

        /// <summary>
        /// Same three-state comparison as Iva_criterio_caja; the setter ties this flag to no other
        /// property, including the lote interno flag below.
        /// </summary>
        [DataMember]
        public bool? Alb_venta_no_mostrar_almacen
        {
            get { return _alb_venta_no_mostrar_almacen; }
            set
            {
                if (_alb_venta_no_mostrar_almacen != value)
                {
                    _alb_venta_no_mostrar_almacen = value;
                    OnPropertyChanged("Alb_venta_no_mostrar_almacen");
                }
            }
        }

        [DataMember]
        public bool? Alb_venta_no_mostrar_lote_interno
        {
            get { return _alb_venta_no_mostrar_lote_interno; }
            set
            {
                if (_alb_venta_no_mostrar_lote_interno != value)
                {
                    _alb_venta_no_mostrar_lote_interno = value;
                    OnPropertyChanged("Alb_venta_no_mostrar_lote_interno");
                }
            }
        }

        /// <summary>
        /// Stored and notified like the other nullable flags, with no check against any closing or
        /// palet state.
        /// </summary>
        [DataMember]
        public bool? Solo_reg_palet_no_cierre_parcial
        {
            get { return _solo_reg_palet_no_cierre_parcial; }
            set
            {
                if (_solo_reg_palet_no_cierre_parcial != value)
                {
                    _solo_reg_palet_no_cierre_parcial = value;
                    OnPropertyChanged("Solo_reg_palet_no_cierre_parcial");
                }
            }
        }

        /// <summary>
        /// Artículo producción ecológica convencional. Sirve para saber separar la uva de convencional de la de ecológica. 
        /// </summary>
        [DataMember]
        public string Fk_art_ove_conv
        {
            get { return _fk_art_ove_conv; }
            set
            {
                // Setting the same article code again is a no-op; only a real change reaches the
                // original-value record below.
                if (_fk_art_ove_conv != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_art_ove_conv", _fk_art_ove_conv);
                    if (!IsDeserializing)
                    {
                        // The conventional article key pairs with Articulo3 and the ecological one
                        // with Articulo4, so clearing one never touches the other; nothing here
                        // stops both keys from holding the same code.
                        if (Articulo3 != null && Articulo3.Codigo != value)
                        {
                            Articulo3 = null;
                        }
                    }
                    _fk_art_ove_conv = value;
                    OnPropertyChanged("Fk_art_ove_conv");
                }
            }
        }

        /// <summary>
        /// Artículo producción ecológica. Sirve para saber separar la uva de convencional de la de ecológica. 
        /// </summary>
        [DataMember]
        public string Fk_art_ove_eco
        {
            get { return _fk_art_ove_eco; }
            set
            {
                if (_fk_art_ove_eco != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_art_ove_eco", _fk_art_ove_eco);
                    if (!IsDeserializing)
                    {
                        // Example: Articulo4.Codigo is "X" and the key changes to "Y"; Articulo4
                        // becomes null, while Articulo3 stays loaded even if its Codigo is also
                        // "X".
                        if (Articulo4 != null && Articulo4.Codigo != value)
                        {
                            Articulo4 = null;
                        }
                    }
                    _fk_art_ove_eco = value;
                    OnPropertyChanged("Fk_art_ove_eco");
                }
            }
        }

        /// <summary>
        /// Nullable flag; null and false count as different values, so moving between them raises a
        /// notification.
        /// </summary>
        [DataMember]
        public bool? Activar_cantidad2_precio2_docs
        {
            get { return _activar_cantidad2_precio2_docs; }
            set
            {
                if (_activar_cantidad2_precio2_docs != value)
                {
                    _activar_cantidad2_precio2_docs = value;
                    OnPropertyChanged("Activar_cantidad2_precio2_docs");
                }
            }
        }

        [DataMember]
        public bool? Activar_expedientes
        {
            get { return _activar_expedientes; }
            set
            {
                if (_activar_expedientes != value)
                {
                    _activar_expedientes = value;
                    OnPropertyChanged("Activar_expedientes");
                }
            }
        }

        /// <summary>
        /// A plain three-state flag, stored without RecordOriginalValue like the other non-key
        /// settings.
        /// </summary>
        [DataMember]
        public bool? Bloquear_fechas_horas_cierre_op
        {
            get { return _bloquear_fechas_horas_cierre_op; }
            set
            {
                if (_bloquear_fechas_horas_cierre_op != value)
                {
                    _bloquear_fechas_horas_cierre_op = value;
                    OnPropertyChanged("Bloquear_fechas_horas_cierre_op");
                }
            }
        }

        /// <summary>
        /// Firma de la empresa en las liquidaciones.
        /// </summary>
        [DataMember]
        public byte[] Firma
        {
            get { return _firma; }
            set
            {
                // For a byte array != compares references, not contents. Assigning a new array
                // with identical bytes still stores it and notifies, while changing bytes inside
                // the array already held never runs this setter and raises nothing.
                if (_firma != value)
                {
                    // The array reference is kept as passed, so the caller and this object share
                    // the same array afterwards.
                    _firma = value;
                    OnPropertyChanged("Firma");
                }
            }
        }

        /// <summary>
        /// Artículo gasóleo agrario.
        /// </summary>
        [DataMember]
        public string Fk_articulo_gasoil_bonificado
        {
            get { return _fk_articulo_gasoil_bonificado; }
            set
            {
                if (_fk_articulo_gasoil_bonificado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_gasoil_bonificado", _fk_articulo_gasoil_bonificado);
                    if (!IsDeserializing)
                    {
                        // Pairs with Articulo1; the article keys in this class each map to a
                        // different numbered navigation: Articulo1, Articulo3 and Articulo4.
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_gasoil_bonificado = value;
                    OnPropertyChanged("Fk_articulo_gasoil_bonificado");
                }
            }
        }

        /// <summary>
        /// Text stored as given, with no check on its format or on whether it names anything; the
        /// setter only compares and notifies.
        /// </summary>
        [DataMember]
        public string Rpt_etiquetas_palet_interna
        {
            get { return _rpt_etiquetas_palet_interna; }
            set
            {
                if (_rpt_etiquetas_palet_interna != value)
                {
                    _rpt_etiquetas_palet_interna = value;
                    OnPropertyChanged("Rpt_etiquetas_palet_interna");
                }
            }
        }

        /// <summary>
        /// Número de etiquetas de procesos (Ej. FOMTP) que se imprimen desde la pantalla de registro de palet.
        /// </summary>
        [DataMember]
        public byte? Num_etiquetas_x_palet
        {
            get { return _num_etiquetas_x_palet; }
            set
            {
                // byte? holds null or 0 to 255. A larger count needs an explicit conversion at the
                // caller, and an unchecked conversion of 300 wraps to 44 before it ever reaches
                // this comparison.
                if (_num_etiquetas_x_palet != value)
                {
                    _num_etiquetas_x_palet = value;
                    OnPropertyChanged("Num_etiquetas_x_palet");
                }
            }
        }

        /// <summary>
        /// Código de serie para albaranes desde hoja de carga web.
        /// </summary>
        [DataMember]
        public string Serie_hojas_carga_web
        {
            get { return _serie_hojas_carga_web; }
            set
            {
                // Plain string with no pairing; it is not checked against any series object.
                if (_serie_hojas_carga_web != value)
                {
                    _serie_hojas_carga_web = value;
                    OnPropertyChanged("Serie_hojas_carga_web");
                }
            }
        }

        [DataMember]
        public int? Centro_hojas_carga_web
        {
            // Stored as a plain int without a related-object check, unlike Centro_inventario_web
            // further down, which drops a mismatching Centro.
            get { return _centro_hojas_carga_web; }
            set
            {
                if (_centro_hojas_carga_web != value)
                {
                    _centro_hojas_carga_web = value;
                    OnPropertyChanged("Centro_hojas_carga_web");
                }
            }
        }

        /// <summary>
        /// The property name starts in lowercase. DataMember without a Name uses the property name
        /// as the member name, and the same text goes to OnPropertyChanged, so a rename has to
        /// change the property and the string together.
        /// </summary>
        [DataMember]
        public string rpt_marcas_palets_mod_1
        {
            get { return _rpt_marcas_palets_mod_1; }
            set
            {
                if (_rpt_marcas_palets_mod_1 != value)
                {
                    _rpt_marcas_palets_mod_1 = value;
                    OnPropertyChanged("rpt_marcas_palets_mod_1");
                }
            }
        }

        /// <summary>
        /// Código de la cuenta de IRPF. Se informará automáticamente las cuentas de liquidaciones de compra.
        /// </summary>
        [DataMember]
        public string Fk_cc_irpf
        {
            get { return _fk_cc_irpf; }
            set
            {
                if (_fk_cc_irpf != value)
                {
                    // The account key is recorded before the change so the tracker keeps the
                    // account code that was in place before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_cc_irpf", _fk_cc_irpf);
                    if (!IsDeserializing)
                    {
                        // Example: Asientos_cuentas_contables1.Codigo is "472" and the key is set
                        // to "473"; the account object is dropped, and the field then holds "473".
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cc_irpf = value;
                    OnPropertyChanged("Fk_cc_irpf");
                }
            }
        }

        /// <summary>
        /// Lowercase name passed verbatim to OnPropertyChanged; bindings by name must use the same
        /// casing.
        /// </summary>
        [DataMember]
        public string rpt_etiquetas_estanteria
        {
            get { return _rpt_etiquetas_estanteria; }
            set
            {
                if (_rpt_etiquetas_estanteria != value)
                {
                    _rpt_etiquetas_estanteria = value;
                    OnPropertyChanged("rpt_etiquetas_estanteria");
                }
            }
        }

        [DataMember]
        public string rpt_pago_cuenta
        {
            get { return _rpt_pago_cuenta; }
            set
            {
                if (_rpt_pago_cuenta != value)
                {
                    _rpt_pago_cuenta = value;
                    OnPropertyChanged("rpt_pago_cuenta");
                }
            }
        }

        /// <summary>
        /// Kept separately from the per-sector names rpt_liquidacion_bodega, _almazara, _fruta_seca
        /// and _fruta_dulce below; none of these setters keeps any link between them.
        /// </summary>
        [DataMember]
        public string rpt_liquidacion
        {
            get { return _rpt_liquidacion; }
            set
            {
                if (_rpt_liquidacion != value)
                {
                    _rpt_liquidacion = value;
                    OnPropertyChanged("rpt_liquidacion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_cierre_inmovilizado
        {
            get { return _fecha_cierre_inmovilizado; }
            set
            {
                // DateTime equality compares tick counts only and ignores Kind, so assigning the
                // same tick count with a different Kind counts as no change and keeps the stored
                // Kind.
                if (_fecha_cierre_inmovilizado != value)
                {
                    _fecha_cierre_inmovilizado = value;
                    OnPropertyChanged("Fecha_cierre_inmovilizado");
                }
            }
        }

        [DataMember]
        public bool? Control_añada_obligatoria
        {
            // The name contains ñ; the DataMember name and the notification string carry it
            // unchanged, so anything that binds or maps by name needs the same character.
            get { return _control_añada_obligatoria; }
            set
            {
                if (_control_añada_obligatoria != value)
                {
                    _control_añada_obligatoria = value;
                    OnPropertyChanged("Control_añada_obligatoria");
                }
            }
        }

        [DataMember]
        public string rpt_extracto_simple
        {
            get { return _rpt_extracto_simple; }
            set
            {
                if (_rpt_extracto_simple != value)
                {
                    _rpt_extracto_simple = value;
                    OnPropertyChanged("rpt_extracto_simple");
                }
            }
        }

        /// <summary>
        /// Código de serie para inventarios desde la aplicación web.
        /// </summary>
        [DataMember]
        public string Serie_inventario_web
        {
            get { return _serie_inventario_web; }
            set
            {
                // Stored as given, with no pairing to Centro_inventario_web; the two values can
                // change independently.
                if (_serie_inventario_web != value)
                {
                    _serie_inventario_web = value;
                    OnPropertyChanged("Serie_inventario_web");
                }
            }
        }

        [DataMember]
        public int? Centro_inventario_web
        {
            get { return _centro_inventario_web; }
            set
            {
                if (_centro_inventario_web != value)
                {
                    // This is the one centre key here that records its original value and pairs
                    // with Centro; Centro_hojas_carga_web does neither.
                    ChangeTracker.RecordOriginalValue("Centro_inventario_web", _centro_inventario_web);
                    if (!IsDeserializing)
                    {
                        // The new value is an int?. Assigning null drops any loaded Centro whose
                        // Codigo is not null, and assigning 5 when Centro.Codigo is 3 drops it as
                        // well.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _centro_inventario_web = value;
                    OnPropertyChanged("Centro_inventario_web");
                }
            }
        }

        /// <summary>
        /// Persona del buzón de la web de pública. Guardará el desplegable de tipos de acceso de sus usuarios. 
        /// </summary>
        [DataMember]
        public string Fk_persona_publico_buzon
        {
            get { return _fk_persona_publico_buzon; }
            set
            {
                if (_fk_persona_publico_buzon != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona_publico_buzon", _fk_persona_publico_buzon);
                    if (!IsDeserializing)
                    {
                        // Persona pairs only with this key, so changing it clears the loaded
                        // Persona and no other navigation.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona_publico_buzon = value;
                    OnPropertyChanged("Fk_persona_publico_buzon");
                }
            }
        }

        /// <summary>
        /// Si se pone fecha (de jornada laboral) se controlará que no se pueda crear tickets con fecha menor, solo con la fecha anterior.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_control_cierre_movimientos
        {
            get { return _fecha_control_cierre_movimientos; }
            set
            {
                // Any date, time part included, is stored as given; the setter checks nothing
                // against tickets or other dates.
                if (_fecha_control_cierre_movimientos != value)
                {
                    _fecha_control_cierre_movimientos = value;
                    OnPropertyChanged("Fecha_control_cierre_movimientos");
                }
            }
        }

        /// <summary>
        /// Si no es nulo, habilita generar facturas desde la hoja de carga y deshabilita la marca de cerrado y facturado, según esta opción.
        /// </summary>
        [DataMember]
        public bool? Deshabilitar_generar_facturas_hoja_carga
        {
            get { return _deshabilitar_generar_facturas_hoja_carga; }
            set
            {
                // The summary gives meaning to null versus non-null, and null and false compare as
                // different here, so setting false over null is a real change that is stored and
                // notified.
                if (_deshabilitar_generar_facturas_hoja_carga != value)
                {
                    _deshabilitar_generar_facturas_hoja_carga = value;
                    OnPropertyChanged("Deshabilitar_generar_facturas_hoja_carga");
                }
            }
        }

        /// <summary>
        /// Deshabilita la marca de aragones desde la pantalla de la hoja de carga.
        /// </summary>
        [DataMember]
        public bool? Deshabilitar_aragones_hoja_carga
        {
            get { return _deshabilitar_aragones_hoja_carga; }
            set
            {
                if (_deshabilitar_aragones_hoja_carga != value)
                {
                    _deshabilitar_aragones_hoja_carga = value;
                    OnPropertyChanged("Deshabilitar_aragones_hoja_carga");
                }
            }
        }

        /// <summary>
        /// Deshabilitar marca de palets en la hoja de carga.
        /// </summary>
        [DataMember]
        public bool? Deshabilitar_marca_palets_hoja_carga
        {
            get { return _deshabilitar_marca_palets_hoja_carga; }
            set
            {
                if (_deshabilitar_marca_palets_hoja_carga != value)
                {
                    _deshabilitar_marca_palets_hoja_carga = value;
                    OnPropertyChanged("Deshabilitar_marca_palets_hoja_carga");
                }
            }
        }

        /// <summary>
        /// Tarifa base para venta.
        /// </summary>
        [DataMember]
        public byte? Tarifa_base_venta
        {
            get { return _tarifa_base_venta; }
            set
            {
                // byte? allows null or 0 to 255. No range or existence check is made, so any byte
                // is stored.
                if (_tarifa_base_venta != value)
                {
                    _tarifa_base_venta = value;
                    OnPropertyChanged("Tarifa_base_venta");
                }
            }
        }

        [DataMember]
        public bool? Proponer_ficha_segun_centro
        {
            get { return _proponer_ficha_segun_centro; }
            set
            {
                if (_proponer_ficha_segun_centro != value)
                {
                    _proponer_ficha_segun_centro = value;
                    OnPropertyChanged("Proponer_ficha_segun_centro");
                }
            }
        }

        [DataMember]
        public decimal? Calculo_vales_cada
        {
            get { return _calculo_vales_cada; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so nothing is stored or notified and the value keeps its old scale.
                if (_calculo_vales_cada != value)
                {
                    _calculo_vales_cada = value;
                    OnPropertyChanged("Calculo_vales_cada");
                }
            }
        }

        [DataMember]
        public int? Calculo_vales_ultimo_numero
        {
            get { return _calculo_vales_ultimo_numero; }
            set
            {
                // Only stores the number given; nothing here increments it or relates it to
                // Calculo_vales_cada.
                if (_calculo_vales_ultimo_numero != value)
                {
                    _calculo_vales_ultimo_numero = value;
                    OnPropertyChanged("Calculo_vales_ultimo_numero");
                }
            }
        }

        [DataMember]
        public string Calculo_vales_descripcion
        {
            get { return _calculo_vales_descripcion; }
            set
            {
                if (_calculo_vales_descripcion != value)
                {
                    _calculo_vales_descripcion = value;
                    OnPropertyChanged("Calculo_vales_descripcion");
                }
            }
        }

        [DataMember]
        public bool? Calculo_vales_en_tickets
        {
            get { return _calculo_vales_en_tickets; }
            set
            {
                if (_calculo_vales_en_tickets != value)
                {
                    _calculo_vales_en_tickets = value;
                    OnPropertyChanged("Calculo_vales_en_tickets");
                }
            }
        }

        [DataMember]
        public bool? Calculo_vales_copia_extra_ticket
        {
            get { return _calculo_vales_copia_extra_ticket; }
            set
            {
                if (_calculo_vales_copia_extra_ticket != value)
                {
                    _calculo_vales_copia_extra_ticket = value;
                    OnPropertyChanged("Calculo_vales_copia_extra_ticket");
                }
            }
        }

        /// <summary>
        /// Nombre bd de agrobanc.
        /// </summary>
        [DataMember]
        public string Nombre_bd_agrobanc
        {
            get { return _nombre_bd_agrobanc; }
            set
            {
                // A plain string setting; it is stored without change tracking and is not checked
                // against anything.
                if (_nombre_bd_agrobanc != value)
                {
                    _nombre_bd_agrobanc = value;
                    OnPropertyChanged("Nombre_bd_agrobanc");
                }
            }
        }

        [DataMember]
        public bool? Permitir_borrar_componentes_en_cierre
        {
            get { return _permitir_borrar_componentes_en_cierre; }
            set
            {
                if (_permitir_borrar_componentes_en_cierre != value)
                {
                    _permitir_borrar_componentes_en_cierre = value;
                    OnPropertyChanged("Permitir_borrar_componentes_en_cierre");
                }
            }
        }

        [DataMember]
        public int? Fk_user_incidencia_mailing
        {
            get { return _fk_user_incidencia_mailing; }
            set
            {
                if (_fk_user_incidencia_mailing != value)
                {
                    // The user key is an int?, recorded before change like the string keys, so
                    // null is a valid outgoing value.
                    ChangeTracker.RecordOriginalValue("Fk_user_incidencia_mailing", _fk_user_incidencia_mailing);
                    if (!IsDeserializing)
                    {
                        // User.Codigo is compared with the nullable key; assigning null drops a
                        // loaded User whose Codigo is not null.
                        if (User != null && User.Codigo != value)
                        {
                            User = null;
                        }
                    }
                    _fk_user_incidencia_mailing = value;
                    OnPropertyChanged("Fk_user_incidencia_mailing");
                }
            }
        }

        /// <summary>
        /// Tipo de incidencia para el envio de correo de mailing.
        /// </summary>
        [DataMember]
        public string Fk_tipo_incidencia_mailing
        {
            get { return _fk_tipo_incidencia_mailing; }
            set
            {
                if (_fk_tipo_incidencia_mailing != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia_mailing", _fk_tipo_incidencia_mailing);
                    if (!IsDeserializing)
                    {
                        // The three mailing keys (user, incident type, project) each clear only
                        // their own navigation, so changing one leaves the other two objects
                        // loaded.
                        if (Tipo_incidencia1 != null && Tipo_incidencia1.Codigo != value)
                        {
                            Tipo_incidencia1 = null;
                        }
                    }
                    _fk_tipo_incidencia_mailing = value;
                    OnPropertyChanged("Fk_tipo_incidencia_mailing");
                }
            }
        }

        [DataMember]
        public string Fk_proyecto_mailing
        {
            get { return _fk_proyecto_mailing; }
            set
            {
                if (_fk_proyecto_mailing != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto_mailing", _fk_proyecto_mailing);
                    if (!IsDeserializing)
                    {
                        // Pairs with Proyecto1; the same ordering applies: record, clear on
                        // mismatch, store, notify.
                        if (Proyecto1 != null && Proyecto1.Codigo != value)
                        {
                            Proyecto1 = null;
                        }
                    }
                    _fk_proyecto_mailing = value;
                    OnPropertyChanged("Fk_proyecto_mailing");
                }
            }
        }

        [DataMember]
        public byte Rend_aceite_0_kilos_1_litros
        {
            // A non-nullable byte that starts at 0 and can never be null; the setter accepts any
            // byte without a range check.
            get { return _rend_aceite_0_kilos_1_litros; }
            set
            {
                if (_rend_aceite_0_kilos_1_litros != value)
                {
                    _rend_aceite_0_kilos_1_litros = value;
                    OnPropertyChanged("Rend_aceite_0_kilos_1_litros");
                }
            }
        }


        [DataMember]
        public string Password_control
        {
            get { return _password_control; }
            set
            {
                // Compared by string value and stored as given, with no change tracking, like the
                // other text settings.
                if (_password_control != value)
                {
                    _password_control = value;
                    OnPropertyChanged("Password_control");
                }
            }
        }

        [DataMember]
        public bool? Control_borrar_op_cierre_password
        {
            // Nullable flag stored and notified on any change between null, false and true.
            get { return _control_borrar_op_cierre_password; }
            set
            {
                if (_control_borrar_op_cierre_password != value)
                {
                    _control_borrar_op_cierre_password = value;
                    OnPropertyChanged("Control_borrar_op_cierre_password");
                }
            }
        }

        [DataMember]
        public bool? Control_borrar_op_lanzamiento_password
        {
            get { return _control_borrar_op_lanzamiento_password; }
            set
            {
                if (_control_borrar_op_lanzamiento_password != value)
                {
                    _control_borrar_op_lanzamiento_password = value;
                    OnPropertyChanged("Control_borrar_op_lanzamiento_password");
                }
            }
        }

        [DataMember]
        public bool Validar_reservas
        {
            // A non-nullable bool defaults to false and has only two states, unlike the bool?
            // flags above, so a new instance starts at false.
            get { return _validar_reservas; }
            set
            {
                if (_validar_reservas != value)
                {
                    _validar_reservas = value;
                    OnPropertyChanged("Validar_reservas");
                }
            }
        }

        [DataMember]
        public bool Validar_estoc_futuro
        {
            // Same two-state behaviour as Validar_reservas; the two flags are independent and
            // neither setter reads the other.
            get { return _validar_estoc_futuro; }
            set
            {
                if (_validar_estoc_futuro != value)
                {
                    _validar_estoc_futuro = value;
                    OnPropertyChanged("Validar_estoc_futuro");
                }
            }
        }

        [DataMember]
        public string rpt_liquidacion_bodega
        {
            // One of four per-sector report names; each is stored independently and can hold the
            // same text as rpt_liquidacion.
            get { return _rpt_liquidacion_bodega; }
            set
            {
                if (_rpt_liquidacion_bodega != value)
                {
                    _rpt_liquidacion_bodega = value;
                    OnPropertyChanged("rpt_liquidacion_bodega");
                }
            }
        }

        [DataMember]
        public string rpt_liquidacion_almazara
        {
            get { return _rpt_liquidacion_almazara; }
            set
            {
                if (_rpt_liquidacion_almazara != value)
                {
                    _rpt_liquidacion_almazara = value;
                    OnPropertyChanged("rpt_liquidacion_almazara");
                }
            }
        }

        [DataMember]
        public string rpt_liquidacion_fruta_seca
        {
            get { return _rpt_liquidacion_fruta_seca; }
            set
            {
                if (_rpt_liquidacion_fruta_seca != value)
                {
                    _rpt_liquidacion_fruta_seca = value;
                    OnPropertyChanged("rpt_liquidacion_fruta_seca");
                }
            }
        }

        [DataMember]
        public string rpt_liquidacion_fruta_dulce
        {
            get { return _rpt_liquidacion_fruta_dulce; }
            set
            {
                // Last of the report names: compared by value, stored, and notified under its
                // lowercase name like its siblings.
                if (_rpt_liquidacion_fruta_dulce != value)
                {
                    _rpt_liquidacion_fruta_dulce = value;
                    OnPropertyChanged("rpt_liquidacion_fruta_dulce");
                }
            }
        }
        #endregion
    }
}
