/*
 * Adds a group of serializable properties to the partial Articulo entity, each a thin wrapper over
 * a private backing field. Every setter compares the incoming value with the field and, only when
 * they differ, stores it and calls OnPropertyChanged with the property's name, so assigning an
 * equal value raises nothing. The setters for keys that point at other entities first record the
 * old value through ChangeTracker.RecordOriginalValue. Unless IsDeserializing is set, they then
 * drop a loaded navigation object whose Codigo no longer matches the new key, so key and reference
 * never disagree. The KnownType list lets a data contract serializer accept those related types
 * when they appear in an Articulo's object graph.
 */
namespace CalreNix {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;

    // Each KnownType entry names a type the DataContractSerializer may meet while reading or
    // writing an Articulo graph where the declared member type does not already name it; a type
    // that turns up that way but is not listed here makes serialization fail with an unknown-type
    // error, so new related entities need an entry.
    [KnownType(typeof(Actualizacion_tarifas_articulo))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Art_almazara))]
    [KnownType(typeof(Art_bodega))]
    [KnownType(typeof(Art_fruta_dulce))]
    [KnownType(typeof(Art_fruta_seca))]
    [KnownType(typeof(Art_huerta))]
    [KnownType(typeof(Art_suministros))]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos_dto))]
    [KnownType(typeof(Articulos_tipos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibres_grupos))]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Cat_fitosanitarios))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Codigos_arancelarios))]
    [KnownType(typeof(Articulos_codigos_barras))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Articulos_imagenes))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Primas_articulo_maquina))]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    public partial class Articulo: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        // DataMember includes the property in data contract serialization, and the serializer
        // assigns through the public setter when reading, so deserialized values also pass the
        // change check. With Nullable<bool> the != is lifted: null against null counts as equal,
        // while null against false differs, so clearing a stored false does fire a change.
        [DataMember()]
        public Nullable<bool> No_sumar_cantidades_en_copages
        {
            get
            {
                return _no_sumar_cantidades_en_copages;
            }
            set
            {
                // Example: the field holds null and the value is true, so != gives true, the field
                // becomes true and the notification is sent; a second assignment of true stops at
                // this test and sends nothing.
                if (_no_sumar_cantidades_en_copages != value)
                {
                    _no_sumar_cantidades_en_copages = value;
                    // The text passed here must match the property name exactly, because
                    // INotifyPropertyChanged listeners receive only this string; renaming the
                    // property without changing the string leaves the notification pointing at a
                    // name that no longer exists.
                    OnPropertyChanged("No_sumar_cantidades_en_copages");
                }
            }
        }

        // Decimal equality ignores trailing zeros, so changing Pc_mermas_ops from 5.0 to 5.00
        // counts as no change: the field keeps 5.0 and no notification is sent, even though the
        // two values print differently.
        [DataMember()]
        public Nullable<decimal> Pc_mermas_ops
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

        // Unlike the Nullable<bool> flags around it this one is a plain bool, so it can never be
        // null; it reads false until first assigned, and the change check only ever compares true
        // against false.
        [DataMember()]
        public bool No_imprimir_caducidad_docs
        {
            get
            {
                return _no_imprimir_caducidad_docs;
            }
            set
            {
                if (_no_imprimir_caducidad_docs != value)
                {
                    _no_imprimir_caducidad_docs = value;
                    OnPropertyChanged("No_imprimir_caducidad_docs");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Pedidos_web
        {
            get
            {
                return _pedidos_web;
            }
            set
            {
                if (_pedidos_web != value)
                {
                    _pedidos_web = value;
                    OnPropertyChanged("Pedidos_web");
                }
            }
        }

        [DataMember()]
        public bool No_incluir_pesos_listados
        {
            get
            {
                return _no_incluir_pesos_listados;
            }
            set
            {
                if (_no_incluir_pesos_listados != value)
                {
                    _no_incluir_pesos_listados = value;
                    OnPropertyChanged("No_incluir_pesos_listados");
                }
            }
        }

        // Coste_minimo and Coste_maximo are set independently: each setter looks only at its own
        // field, so how the two values relate is left to the code that assigns them.
        [DataMember()]
        public Nullable<decimal> Coste_minimo
        {
            get
            {
                return _coste_minimo;
            }
            set
            {
                if (_coste_minimo != value)
                {
                    _coste_minimo = value;
                    OnPropertyChanged("Coste_minimo");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Coste_maximo
        {
            get
            {
                return _coste_maximo;
            }
            set
            {
                if (_coste_maximo != value)
                {
                    _coste_maximo = value;
                    OnPropertyChanged("Coste_maximo");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Articulo_tiene_composicion
        {
            get
            {
                return _articulo_tiene_composicion;
            }
            set
            {
                if (_articulo_tiene_composicion != value)
                {
                    _articulo_tiene_composicion = value;
                    OnPropertyChanged("Articulo_tiene_composicion");
                }
            }
        }

        // Key of the associated Libro, kept in step with the Libro navigation property by the
        // setter below.
        [DataMember()]
        public Nullable<int> Fk_libro_habitual
        {
            get
            {
                return _fk_libro_habitual;
            }
            set
            {
                if (_fk_libro_habitual != value)
                {
                    // The old key is recorded before the field is overwritten so the tracker still
                    // receives the value held before this change; placing this call after the
                    // assignment would record the new value as the original.
                    this.ChangeTracker.RecordOriginalValue("Fk_libro_habitual", _fk_libro_habitual);
                    // Example: Libro is loaded with Codigo 5; setting the key to 7 clears Libro,
                    // while setting it to 5 again never reaches here because the outer test stops
                    // equal values. Setting the key to null also clears a Libro whose Codigo is
                    // not null. While IsDeserializing is true the navigation is left alone, so a
                    // graph read from serialized data keeps the reference it arrived with.
                    if (!IsDeserializing && this.Libro != null && this.Libro.Codigo != value)
                    {
                        this.Libro = null;
                    }
                    _fk_libro_habitual = value;
                    OnPropertyChanged("Fk_libro_habitual");
                }
            }
        }

        // String != compares contents, so an equal string held in a different instance is treated
        // as unchanged; the comparison is ordinal and case-sensitive, so "a" and "A" count as
        // different codes and would clear a loaded Libros_categorias.
        [DataMember()]
        public string Fk_categoria_libro_habitual
        {
            get
            {
                return _fk_categoria_libro_habitual;
            }
            set
            {
                if (_fk_categoria_libro_habitual != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_categoria_libro_habitual", _fk_categoria_libro_habitual);
                    if (!IsDeserializing && this.Libros_categorias != null && this.Libros_categorias.Codigo != value)
                    {
                        this.Libros_categorias = null;
                    }
                    _fk_categoria_libro_habitual = value;
                    OnPropertyChanged("Fk_categoria_libro_habitual");
                }
            }
        }

        // For byte[] the != compares references, not contents: assigning a new array with the same
        // bytes still replaces the field and notifies, while changing bytes inside the current
        // array notifies nothing. The field keeps the caller's array itself, so later edits to
        // that array show through this property.
        [DataMember()]
        public byte[] Bloqueo
        {
            get
            {
                return _bloqueo;
            }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        // Follows the Fk_libro_habitual pattern with the navigation property Articulo1: the old
        // string is recorded first, and a loaded Articulo1 whose Codigo differs from the new
        // string is dropped before the field changes.
        [DataMember()]
        public string Fk_art_agrup_autoconsumo
        {
            get
            {
                return _fk_art_agrup_autoconsumo;
            }
            set
            {
                if (_fk_art_agrup_autoconsumo != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_art_agrup_autoconsumo", _fk_art_agrup_autoconsumo);
                    if (!IsDeserializing && this.Articulo1 != null && Articulo1.Codigo != value)
                    {
                        this.Articulo1 = null;
                    }
                    _fk_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Fk_art_agrup_autoconsumo");
                }
            }
        }

        // For this Nullable<short> key, null against a loaded Ivas_grupos_articulos with a
        // non-null Codigo counts as different, so clearing the key also clears that navigation.
        [DataMember()]
        public Nullable<short> Fk_grupo_iva_autoconsumo
        {
            get
            {
                return _fk_grupo_iva_autoconsumo;
            }
            set
            {
                if (_fk_grupo_iva_autoconsumo != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_grupo_iva_autoconsumo", _fk_grupo_iva_autoconsumo);
                    if (!IsDeserializing && this.Ivas_grupos_articulos != null && this.Ivas_grupos_articulos.Codigo != value)
                    {
                        this.Ivas_grupos_articulos = null;
                    }
                    _fk_grupo_iva_autoconsumo = value;
                    OnPropertyChanged("Fk_grupo_iva_autoconsumo");
                }
            }
        }

        // As a Nullable<byte> it holds only null or 0 through 255; callers converting from int
        // must cast, and an unchecked cast wraps, so 256 arrives here as 0 and 300 as 44.
        [DataMember()]
        public Nullable<byte> Tipo_recuperacion_precio_inv
        {
            get
            {
                return _tipo_recuperacion_precio_inv;
            }
            set
            {
                if (_tipo_recuperacion_precio_inv != value)
                {
                    _tipo_recuperacion_precio_inv = value;
                    OnPropertyChanged("Tipo_recuperacion_precio_inv");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> No_incluir_en_cuadro_necesidades
        {
            get
            {
                return _no_incluir_en_cuadro_necesidades;
            }
            set
            {
                if (_no_incluir_en_cuadro_necesidades != value)
                {
                    _no_incluir_en_cuadro_necesidades = value;
                    OnPropertyChanged("No_incluir_en_cuadro_necesidades");
                }
            }
        }

        // Paired with the navigation property Unidade3; as in the other key setters the navigation
        // is cleared before the field is written, and nothing is cleared while deserializing.
        [DataMember()]
        public Nullable<short> Fk_unidad_c_neta_corregida
        {
            get
            {
                return _fk_unidad_c_neta_corregida;
            }
            set
            {
                if (_fk_unidad_c_neta_corregida != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_unidad_c_neta_corregida", _fk_unidad_c_neta_corregida);
                    if (!IsDeserializing && this.Unidade3 != null && Unidade3.Codigo != value)
                    {
                        this.Unidade3 = null;
                    }
                    _fk_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Fk_unidad_c_neta_corregida");
                }
            }
        }

        // Plain value property: unlike the key setters it records no original value with
        // ChangeTracker, so OnPropertyChanged is the setter's only reaction to a new price.
        [DataMember()]
        public Nullable<decimal> Precio_autoconsumo_1
        {
            get
            {
                return _precio_autoconsumo_1;
            }
            set
            {
                if (_precio_autoconsumo_1 != value)
                {
                    _precio_autoconsumo_1 = value;
                    OnPropertyChanged("Precio_autoconsumo_1");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Precio_autoconsumo_excedido_1
        {
            get
            {
                return _precio_autoconsumo_excedido_1;
            }
            set
            {
                if (_precio_autoconsumo_excedido_1 != value)
                {
                    _precio_autoconsumo_excedido_1 = value;
                    OnPropertyChanged("Precio_autoconsumo_excedido_1");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Precio_autoconsumo_2
        {
            get
            {
                return _precio_autoconsumo_2;
            }
            set
            {
                if (_precio_autoconsumo_2 != value)
                {
                    _precio_autoconsumo_2 = value;
                    OnPropertyChanged("Precio_autoconsumo_2");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Precio_autoconsumo_excedido_2
        {
            get
            {
                return _precio_autoconsumo_excedido_2;
            }
            set
            {
                if (_precio_autoconsumo_excedido_2 != value)
                {
                    _precio_autoconsumo_excedido_2 = value;
                    OnPropertyChanged("Precio_autoconsumo_excedido_2");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Precio_kit_es_desglose_fijo
        {
            get
            {
                return _precio_kit_es_desglose_fijo;
            }
            set
            {
                if (_precio_kit_es_desglose_fijo != value)
                {
                    _precio_kit_es_desglose_fijo = value;
                    OnPropertyChanged("Precio_kit_es_desglose_fijo");
                }
            }
        }

        // Null and the empty string are different values here: switching between them passes the
        // != test and sends a notification, while two equal non-empty strings do not.
        [DataMember()]
        public string Descripcion_caja
        {
            get
            {
                return _descripcion_caja;
            }
            set
            {
                if (_descripcion_caja != value)
                {
                    _descripcion_caja = value;
                    OnPropertyChanged("Descripcion_caja");
                }
            }
        }

        [DataMember()]
        public Nullable<int> Regularizacion_maxima
        {
            get
            {
                return _regularizacion_maxima;
            }
            set
            {
                if (_regularizacion_maxima != value)
                {
                    _regularizacion_maxima = value;
                    OnPropertyChanged("Regularizacion_maxima");
                }
            }
        }

        // Limited by its Nullable<byte> type to null or 0 through 255; the setter itself applies
        // no narrower range.
        [DataMember()]
        public Nullable<byte> Decimales_pvp
        {
            get
            {
                return _decimales_pvp;
            }
            set
            {
                if (_decimales_pvp != value)
                {
                    _decimales_pvp = value;
                    OnPropertyChanged("Decimales_pvp");
                }
            }
        }

        [DataMember()]
        public Nullable<byte> Tipo_control_pesos_generar
        {
            get
            {
                return _tipo_control_pesos_generar;
            }
            set
            {
                if (_tipo_control_pesos_generar != value)
                {
                    _tipo_control_pesos_generar = value;
                    OnPropertyChanged("Tipo_control_pesos_generar");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Imprimir_lote_fac_simpl
        {
            get
            {
                return _imprimir_lote_fac_simpl;
            }
            set
            {
                if (_imprimir_lote_fac_simpl != value)
                {
                    _imprimir_lote_fac_simpl = value;
                    OnPropertyChanged("Imprimir_lote_fac_simpl");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Safata
        {
            get
            {
                return _safata;
            }
            set
            {
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Safata_no_control_e
        {
            get
            {
                return _safata_no_control_e;
            }
            set
            {
                if (_safata_no_control_e != value)
                {
                    _safata_no_control_e = value;
                    OnPropertyChanged("Safata_no_control_e");
                }
            }
        }

        // The new string is compared with Articulo4.Codigo; any difference, including null against
        // a non-null code, drops the loaded Articulo4 before the key changes, after the old key
        // has been recorded.
        [DataMember()]
        public string Fk_articulo_referencia_coste
        {
            get
            {
                return _fk_articulo_referencia_coste;
            }
            set
            {
                if (_fk_articulo_referencia_coste != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_articulo_referencia_coste", _fk_articulo_referencia_coste);
                    if (!IsDeserializing && this.Articulo4 != null && this.Articulo4.Codigo != value)
                    {
                        this.Articulo4 = null;
                    }
                    _fk_articulo_referencia_coste = value;
                    OnPropertyChanged("Fk_articulo_referencia_coste");
                }
            }
        }

        // No format check is applied to either Silicie string; any text, null included, is stored
        // as given once it differs from the current value.
        [DataMember()]
        public string Silicie_clave_producto
        {
            get
            {
                return _silicie_clave_producto;
            }
            set
            {
                if (_silicie_clave_producto != value)
                {
                    _silicie_clave_producto = value;
                    OnPropertyChanged("Silicie_clave_producto");
                }
            }
        }

        [DataMember()]
        public string Silicie_epigrafe_producto
        {
            get
            {
                return _silicie_epigrafe_producto;
            }
            set
            {
                if (_silicie_epigrafe_producto != value)
                {
                    _silicie_epigrafe_producto = value;
                    OnPropertyChanged("Silicie_epigrafe_producto");
                }
            }
        }

        // The five Margen_compra_tarifa properties are separate nullable decimals; each setter
        // touches only its own field, so setting one to null leaves the other four as they were.
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa1
        {
            get
            {
                return _margen_compra_tarifa1;
            }
            set
            {
                if (_margen_compra_tarifa1 != value)
                {
                    _margen_compra_tarifa1 = value;
                    OnPropertyChanged("Margen_compra_tarifa1");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa2
        {
            get
            {
                return _margen_compra_tarifa2;
            }
            set
            {
                if (_margen_compra_tarifa2 != value)
                {
                    _margen_compra_tarifa2 = value;
                    OnPropertyChanged("Margen_compra_tarifa2");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa3
        {
            get
            {
                return _margen_compra_tarifa3;
            }
            set
            {
                if (_margen_compra_tarifa3 != value)
                {
                    _margen_compra_tarifa3 = value;
                    OnPropertyChanged("Margen_compra_tarifa3");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa4
        {
            get
            {
                return _margen_compra_tarifa4;
            }
            set
            {
                if (_margen_compra_tarifa4 != value)
                {
                    _margen_compra_tarifa4 = value;
                    OnPropertyChanged("Margen_compra_tarifa4");
                }
            }
        }

        // Last of the five margins; like the other value properties it hands nothing to
        // ChangeTracker, so the setter keeps no copy of the margin it replaces.
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa5
        {
            get
            {
                return _margen_compra_tarifa5;
            }
            set
            {
                if (_margen_compra_tarifa5 != value)
                {
                    _margen_compra_tarifa5 = value;
                    OnPropertyChanged("Margen_compra_tarifa5");
                }
            }
        }
    }
}
