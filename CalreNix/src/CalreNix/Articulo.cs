/*
 * Holds the stored state of the Articulo entity in a change-tracked Entity Framework model.
 * Private scalar fields carry the article's own values. Navigation fields link it to related
 * entities, either as one reference or as a TrackableCollection, and an ObjectChangeTracker field
 * backs the IObjectWithChangeTracker contract. The KnownType attributes list the types the
 * DataContractSerializer is told to accept in this graph, and Articulo itself is among them
 * because several navigation fields point back to Articulo. No field has an initializer, so a new
 * instance starts with the language defaults: null for strings, arrays, references, collections
 * and Nullable fields, and false or 0 for plain bool and byte.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    // IsReference = true makes the DataContractSerializer write each Articulo once and refer back
    // to it by id. This is needed because the graph has cycles: self-references through Articulo
    // navigation fields, and child lines that point back to their article. Without it, serializing
    // such a graph fails instead of ending. Every type reachable through a navigation field must
    // be in this KnownType list, or the serializer rejects it at run time, so add the type here
    // whenever a navigation field is added.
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
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        // Each primitive field holds one scalar value of the entity. Nullable value types mark
        // optional values, and a null means "not set", which is different from zero. Non-nullable
        // value types such as bool and byte start at false or 0 on a new instance.
        private string _codigo;
        // A string field starts as null, and null is a different value from an empty string, so
        // code that tests only one of the two misses the other case.
        private string _descripcion;
        private string _tipo_seccion;
        // The two Nullable<short> fields have the same type but are independent values, so setting
        // one leaves the other unchanged. Either can be null, and a null is not the same as 0. A
        // short holds -32768 to 32767, so a wider value has to be narrowed before it can be stored
        // here.
        private Nullable<short> _grupo_iva_recibido;
        private Nullable<short> _grupo_iva_emitido;
        // A plain bool starts at false and cannot record "not set". The Nullable<bool> fields
        // further down, such as _precio_kit_es_desglose_fijo, can hold null as a third state.
        private bool _articulo_kit;
        private bool _precio_suma_desglose;
        // Sale tariffs 1 to 10 run in step with _fecha_act_tarifaN, _margen_compra_tarifaN,
        // _margen_absolutoN and _tarifaN_anterior below. They are matched only by their numeric
        // suffix, so a change to one index must be made to the same index in every group.
        private Nullable<decimal> _tarifa1;
        private Nullable<decimal> _tarifa2;
        private Nullable<decimal> _tarifa3;
        private Nullable<decimal> _tarifa4;
        private Nullable<decimal> _tarifa5;
        private Nullable<decimal> _tarifa6;
        private Nullable<decimal> _tarifa7;
        private Nullable<decimal> _tarifa8;
        private Nullable<decimal> _tarifa9;
        private Nullable<decimal> _tarifa10;
        // A Nullable<byte> holds either null or 0 to 255. _seleccion_lotes_prod and
        // _opciones_fifo_prod further down have the same types as this pair but are separate
        // fields, so a value written here does not reach them.
        private Nullable<byte> _seleccion_lotes;
        private Nullable<byte> _opciones_fifo;
        private string _descripcion_abreviada;
        // These string fields compare by value with ==, and the comparison is ordinal and
        // case-sensitive. For example, "A1" == "a1" is false, so any matching against other codes
        // has to settle the casing itself.
        private string _fk_cuenta_compras;
        private string _fk_cuenta_ventas;
        private string _fk_almacen_entradas;
        private string _fk_almacen_salidas;
        // The entrada and salida pairs keep a Nullable<short> and a Nullable<decimal> each, and
        // they match only by name suffix.
        private Nullable<short> _fk_unidad_entrada;
        private Nullable<short> _fk_unidad_salida;
        // Decimal holds base-10 fractions exactly, so 0.1 is stored as 0.1 and not as a binary
        // approximation. Lifted arithmetic with a null operand gives null: 12m * a null factor
        // yields null, not 12 and not 0.
        private Nullable<decimal> _factor_conversion_entrada;
        private Nullable<decimal> _factor_conversion_salida;
        private Nullable<byte> _estado_inventario;
        private Nullable<short> _fito_categoria;
        private string _fito_registro;
        private Nullable<byte> _estado;
        private Nullable<byte> _estado_tpv;
        // A null date is not DateTime.MinValue. Lifted comparisons with null give false in both
        // directions, so for a null _fecha_baja both _fecha_baja < today and _fecha_baja > today
        // are false.
        private Nullable<System.DateTime> _fecha_alta;
        private Nullable<System.DateTime> _fecha_baja;
        // These ten dates are separate fields and not an array, so code that walks tariffs 1 to 10
        // has to name each field in turn and cannot index them.
        private Nullable<System.DateTime> _fecha_act_tarifa1;
        private Nullable<System.DateTime> _fecha_act_tarifa2;
        private Nullable<System.DateTime> _fecha_act_tarifa3;
        private Nullable<System.DateTime> _fecha_act_tarifa4;
        private Nullable<System.DateTime> _fecha_act_tarifa5;
        private Nullable<System.DateTime> _fecha_act_tarifa6;
        private Nullable<System.DateTime> _fecha_act_tarifa7;
        private Nullable<System.DateTime> _fecha_act_tarifa8;
        private Nullable<System.DateTime> _fecha_act_tarifa9;
        private Nullable<System.DateTime> _fecha_act_tarifa10;
        private string _tags;
        private string _aux_codigo;
        // Like the other Nullable<decimal> measures, each of these can be null apart from the
        // rest. For example, _peso_neto may be set while _peso_bruto stays null.
        private Nullable<decimal> _cantidad_por_bulto;
        private Nullable<decimal> _peso_teorico;
        private Nullable<decimal> _porcent_tolerancia_min_inferior;
        private Nullable<decimal> _tara_teorica;
        private Nullable<decimal> _peso_minimo;
        private Nullable<short> _fk_articulo_tipo;
        private Nullable<decimal> _altura;
        private Nullable<decimal> _longitud;
        private Nullable<decimal> _anchura;
        private Nullable<decimal> _diametro;
        private Nullable<decimal> _peso_neto;
        private Nullable<decimal> _peso_bruto;
        private string _fk_envase;
        private Nullable<decimal> _capacidad;
        // _art_sello_do is a plain bool that starts at false, while _fk_do is a Nullable<short>
        // that starts at null. The two are independent fields, and nothing in the declarations
        // ties one to the other.
        private bool _art_sello_do;
        private Nullable<short> _fk_do;
        private Nullable<byte> _seleccion_lotes_prod;
        private Nullable<byte> _opciones_fifo_prod;
        private Nullable<byte> _tipologia;
        private Nullable<decimal> _coste_produccion;
        private string _fk_color;
        // Nullable<int> holds about -2.1 billion to 2.1 billion, or null. Day counts that are
        // added to a DateTime through AddDays must stay inside the DateTime range, or that call
        // throws.
        private Nullable<int> _dias_cobertura_estoc_max;
        private Nullable<byte> _sistema_Control_Lotes;
        private Nullable<byte> _tipo_estoc;
        private Nullable<short> _fk_unidad_dosis;
        private Nullable<decimal> _dosis;
        private string _fk_codigo_arancelario;
        private Nullable<byte> _clasificacion_coste;
        // For a Nullable<bool>, if (x == true) treats null as false, and if (x != false) treats
        // null as true. Which of the two tests is used decides how an unset value behaves.
        private Nullable<bool> _entrada_web;
        private string _color_referencia;
        private Nullable<byte> _tipo_formato;
        private Nullable<bool> _no_cantidad_en_estadisticas;
        // _numero_decimales here and _decimales_pvp further down are separate Nullable<byte>
        // fields, so each holds its own value from 0 to 255, or null.
        private Nullable<byte> _numero_decimales;
        // _fecha_ultimo_precio and _ultimo_precio are stored separately, so writing one does not
        // update the other, and keeping them in step is up to whatever assigns them.
        private Nullable<System.DateTime> _fecha_ultimo_precio;
        private Nullable<decimal> _ultimo_precio;
        // _usuario and _fecha_modificacion start as null on a new instance and get a value only
        // when something assigns them.
        private string _usuario;
        private Nullable<System.DateTime> _fecha_modificacion;
        private Nullable<int> _cajas_por_palet;
        private Nullable<byte> _tipo_recuperacion_precio_ventas;
        private string _codigo_CN;
        private string _epigrafe_IIEE;
        private string _subepigrafe_clave_IIEE;
        private Nullable<int> _dias_caducidad;
        private Nullable<int> _dias_consumo_preferente;
        private Nullable<bool> _no_reservar_lotes_ped;
        private Nullable<byte> _clasificacion_ECO;
        private Nullable<bool> _control_pesos;
        private Nullable<int> _fk_marca;
        // The identifier contains the non-ASCII letter ñ, which C# allows. The file has to be
        // saved in an encoding that keeps it, such as UTF-8, or the name changes and the build
        // breaks. The same applies to _precios_campañas_lineas.
        private bool _control_añada_entrada_obligatoria;
        private Nullable<decimal> _desviacion_estandard_control_pesos;
        // _peso_bruto_minimo and _peso_bruto_maximo are independent nullable fields. Nothing in
        // the declarations keeps the minimum at or below the maximum, or requires both to be set
        // together.
        private Nullable<decimal> _peso_bruto_minimo;
        private Nullable<decimal> _peso_bruto_maximo;
        private bool _producto_supervisor;
        private Nullable<bool> _variedad_cava;
        private Nullable<int> _fk_libro_entrada_compras;
        private Nullable<int> _fk_libro_salida_en_ventas;
        private Nullable<bool> _no_sumar_cantidades_en_copages;
        private Nullable<decimal> _pc_mermas_ops;
        // A plain bool, so a new instance starts with false here, unlike the Nullable<bool> fields
        // around it, which start as null.
        private bool _no_imprimir_caducidad_docs;
        private Nullable<bool> _pedidos_web;
        private bool _no_incluir_pesos_listados;
        // As with the gross-weight pair, a null _coste_minimo or _coste_maximo makes any lifted
        // comparison against it false. A range check written as cost >= min && cost <= max
        // therefore fails whenever either bound is null.
        private Nullable<decimal> _coste_minimo;
        private Nullable<decimal> _coste_maximo;
        private Nullable<bool> _articulo_tiene_composicion;
        private Nullable<int> _fk_libro_habitual;
        private string _fk_categoria_libro_habitual;
        // This is a byte array field, so it holds a reference. Unlike the scalar fields, it can be
        // shared and changed in place by whoever holds the same array.
        private byte[] _bloqueo;
        // _fk_art_agrup_autoconsumo is a string and _fk_grupo_iva_autoconsumo is a
        // Nullable<short>. They are separate values even though both carry the autoconsumo suffix.
        private string _fk_art_agrup_autoconsumo;
        private Nullable<short> _fk_grupo_iva_autoconsumo;
        private Nullable<byte> _tipo_recuperacion_precio_inv;
        private Nullable<bool> _no_incluir_en_cuadro_necesidades;
        private Nullable<short> _fk_unidad_c_neta_corregida;
        // Four autoconsumo prices form two pairs, _1 and _2, and each pair has a plain and an
        // excedido value. The pairs match only by suffix, so _precio_autoconsumo_1 belongs with
        // _precio_autoconsumo_excedido_1.
        private Nullable<decimal> _precio_autoconsumo_1;
        private Nullable<decimal> _precio_autoconsumo_excedido_1;
        private Nullable<decimal> _precio_autoconsumo_2;
        private Nullable<decimal> _precio_autoconsumo_excedido_2;
        // Unlike _articulo_kit and _precio_suma_desglose above, which are plain bools, this kit
        // flag is nullable and starts as null.
        private Nullable<bool> _precio_kit_es_desglose_fijo;
        private string _descripcion_caja;
        private Nullable<int> _regularizacion_maxima;
        private Nullable<byte> _decimales_pvp;
        private Nullable<byte> _tipo_control_pesos_generar;
        private Nullable<bool> _imprimir_lote_fac_simpl;
        private Nullable<bool> _safata;
        private Nullable<bool> _safata_no_control_e;
        // A string reference to another article's code, held as a plain value here. Unlike the
        // Articulo navigation fields, it gives no object reference to follow.
        private string _fk_articulo_referencia_coste;
        private string _silicie_clave_producto;
        private string _silicie_epigrafe_producto;
        // Like the tariffs, these margin fields are matched to tariffs 1 to 10 only by suffix.
        // _margen_compra_tarifa3 belongs with _tarifa3 and _fecha_act_tarifa3.
        private Nullable<decimal> _margen_compra_tarifa1;
        private Nullable<decimal> _margen_compra_tarifa2;
        private Nullable<decimal> _margen_compra_tarifa3;
        private Nullable<decimal> _margen_compra_tarifa4;
        private Nullable<decimal> _margen_compra_tarifa5;
        private Nullable<decimal> _margen_compra_tarifa6;
        private Nullable<decimal> _margen_compra_tarifa7;
        private Nullable<decimal> _margen_compra_tarifa8;
        private Nullable<decimal> _margen_compra_tarifa9;
        private Nullable<decimal> _margen_compra_tarifa10;
        // The absolute margins 1 to 10 are a separate group from _margen_compra_tarifaN. Both
        // groups are Nullable<decimal>, so each margin can be set or null without affecting the
        // other.
        private Nullable<decimal> _margen_absoluto1;
        private Nullable<decimal> _margen_absoluto2;
        private Nullable<decimal> _margen_absoluto3;
        private Nullable<decimal> _margen_absoluto4;
        private Nullable<decimal> _margen_absoluto5;
        private Nullable<decimal> _margen_absoluto6;
        private Nullable<decimal> _margen_absoluto7;
        private Nullable<decimal> _margen_absoluto8;
        private Nullable<decimal> _margen_absoluto9;
        private Nullable<decimal> _margen_absoluto10;
        // Tariffs 11 to 20 extend the set of 1 to 10, each with its own date, margins and previous
        // value. The suffix must stay aligned across all those groups, exactly as for 1 to 10.
        private Nullable<decimal> _tarifa11;
        private Nullable<decimal> _tarifa12;
        private Nullable<decimal> _tarifa13;
        private Nullable<decimal> _tarifa14;
        private Nullable<decimal> _tarifa15;
        private Nullable<decimal> _tarifa16;
        private Nullable<decimal> _tarifa17;
        private Nullable<decimal> _tarifa18;
        private Nullable<decimal> _tarifa19;
        private Nullable<decimal> _tarifa20;
        // Same date role as _fecha_act_tarifa1 to 10, for tariffs 11 to 20, and again matched to
        // each tariff by its suffix alone.
        private Nullable<System.DateTime> _fecha_act_tarifa11;
        private Nullable<System.DateTime> _fecha_act_tarifa12;
        private Nullable<System.DateTime> _fecha_act_tarifa13;
        private Nullable<System.DateTime> _fecha_act_tarifa14;
        private Nullable<System.DateTime> _fecha_act_tarifa15;
        private Nullable<System.DateTime> _fecha_act_tarifa16;
        private Nullable<System.DateTime> _fecha_act_tarifa17;
        private Nullable<System.DateTime> _fecha_act_tarifa18;
        private Nullable<System.DateTime> _fecha_act_tarifa19;
        private Nullable<System.DateTime> _fecha_act_tarifa20;
        private Nullable<decimal> _margen_compra_tarifa11;
        private Nullable<decimal> _margen_compra_tarifa12;
        private Nullable<decimal> _margen_compra_tarifa13;
        private Nullable<decimal> _margen_compra_tarifa14;
        private Nullable<decimal> _margen_compra_tarifa15;
        private Nullable<decimal> _margen_compra_tarifa16;
        private Nullable<decimal> _margen_compra_tarifa17;
        // A non-nullable byte that starts at 0. A stored 0 cannot be told apart from a value that
        // was never assigned.
        private byte _tipo_valoracion;
        private bool _alb_venta_con_contador;
        private Nullable<bool> _imprimir_docs_ac;
        // _tipo_gas is a string and _cantidad_gas is a Nullable<decimal>. Either can be null on
        // its own.
        private string _tipo_gas;
        private Nullable<decimal> _cantidad_gas;
        private Nullable<bool> _pedidos_colaboradores;
        // The three inventario_ciclico fields have different types: a Nullable<bool> flag, a
        // Nullable<int> count of days and a Nullable<decimal> threshold. Each can be null
        // independently.
        private Nullable<bool> _inventario_ciclico;
        private Nullable<int> _inventario_ciclico_dias;
        private Nullable<decimal> _inventario_ciclico_umbral_pct;
        // The devoluciones accounts for ventas and compras are separate strings, alongside
        // _fk_cuenta_ventas and _fk_cuenta_compras above, so each of the four can hold a different
        // value.
        private string _fk_cuenta_devoluciones_ventas;
        private string _fk_cuenta_devoluciones_compras;
        #endregion

        #region Navigation Properties
        // Navigation fields are either a single reference (one related entity) or a
        // TrackableCollection (the many side). TrackableCollection carries the change tracking
        // that IObjectWithChangeTracker relies on.
        private TrackableCollection<Actualizacion_tarifas_articulo> _actualizacion_tarifas_articulo;
        // Several collections share the same element type (here three of Alb_compra_lineas). Each
        // one is a separate association, and the numeric suffix only tells them apart. They are
        // not ordered copies of each other and are not interchangeable.
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas1;
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas2;
        // Collection fields have no initializer, so on a new instance they hold null until
        // something assigns a TrackableCollection. Code that reads one of these fields directly
        // must allow for null.
        private TrackableCollection<Alb_compra_previo_lineas> _alb_compra_previo_lineas;
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
        // _alb_venta_lineas and _alb_venta_lineas1 are two associations with the same element
        // type. Adding a line to one does not place it in the other.
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas;
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas1;
        // _almacene and _almacene1 are single Almacene references, while _almacenes further down
        // is a collection of Almacene. Both directions of linking to Almacene exist on this class.
        private Almacene _almacene;
        private Almacene _almacene1;
        private TrackableCollection<Archivo_RVC> _archivo_RVC;
        // The six Art_ fields are single references and not collections, so this object can hold
        // at most one related instance of each of those types at a time. Each starts as null.
        private Art_almazara _art_almazara;
        private Art_bodega _art_bodega;
        private Art_fruta_dulce _art_fruta_dulce;
        private Art_fruta_seca _art_fruta_seca;
        private Art_huerta _art_huerta;
        private Art_suministros _art_suministros;
        private TrackableCollection<Articulos_agrupaciones> _articulos_agrupaciones;
        // Self-references come in pairs: a collection of Articulo and a single Articulo for the
        // other end of the same relation. Pairs like _articulos1/_articulo1 and
        // _articulos11/_articulo2 let an article both point to another article and be pointed to.
        // These are the cycles that need IsReference = true.
        private TrackableCollection<Articulo> _articulos1;
        private Articulo _articulo1;
        private TrackableCollection<Articulo> _articulos11;
        private Articulo _articulo2;
        // Two separate single references to Articulos_grupos_dto. The suffix tells them apart, and
        // swapping them would swap which association each one fills.
        private Articulos_grupos_dto _articulos_grupos_dto;
        private Articulos_grupos_dto _articulos_grupos_dto1;
        private Articulos_tipos _articulos_tipos;
        // The several Asientos_cuentas_contables references (up to _asientos_cuentas_contables21)
        // are distinct associations to the same account type. Which one backs which account field
        // is fixed by the mapping, not by the order shown here.
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
        private Calibres_grupos _calibres_grupos;
        private TrackableCollection<Articulos_campos_usuario> _articulos_campos_usuario;
        private Cat_fitosanitarios _cat_fitosanitarios;
        private Asientos_cuentas_contables _asientos_cuentas_contables2;
        private Asientos_cuentas_contables _asientos_cuentas_contables3;
        private Asientos_cuentas_contables _asientos_cuentas_contables4;
        private Asientos_cuentas_contables _asientos_cuentas_contables5;
        private Asientos_cuentas_contables _asientos_cuentas_contables6;
        private TrackableCollection<Articulos_centros> _articulos_centros;
        private Codigos_arancelarios _codigos_arancelarios;
        private TrackableCollection<Articulos_codigos_barras> _articulos_codigos_barras;
        private Libros_color _libros_color;
        private Denom_origen _denom_origen;
        private TrackableCollection<Articulos_desc_idioma> _articulos_desc_idioma;
        // Another self-reference pair, in the same pattern as _articulos1/_articulo1: a collection
        // of Articulo together with a single Articulo.
        private TrackableCollection<Articulo> _articulos12;
        private Articulo _articulo3;
        // _articulos13 and _articulo4 form a further separate self-reference pair, so they are not
        // connected to _articulos12/_articulo3.
        private TrackableCollection<Articulo> _articulos13;
        private Articulo _articulo4;
        private Libros_categorias _libros_categorias;
        // _libro, _libro1 and _libro2 are three distinct single references to Libro, and each
        // starts as null.
        private Libro _libro;
        // A single reference, not a collection, so this object holds at most one
        // Articulos_imagenes.
        private Articulos_imagenes _articulos_imagenes;
        private TrackableCollection<Articulos_impuestos> _articulos_impuestos;
        // Three single references to Ivas_grupos_articulos. Their count matches the
        // Nullable<short> fields _grupo_iva_recibido, _grupo_iva_emitido and
        // _fk_grupo_iva_autoconsumo, but the declarations do not tie any field to a particular
        // reference.
        private Ivas_grupos_articulos _ivas_grupos_articulos;
        private Ivas_grupos_articulos _ivas_grupos_articulos1;
        private Ivas_grupos_articulos _ivas_grupos_articulos2;
        // _articulos_kits and _articulos_kits1 are two collections of Articulos_kits that belong
        // to separate associations, so an item in one is not in the other.
        private TrackableCollection<Articulos_kits> _articulos_kits;
        private TrackableCollection<Articulos_kits> _articulos_kits1;
        private Libro _libro1;
        private Libro _libro2;
        private TrackableCollection<Articulos_referencia_persona> _articulos_referencia_persona;
        private Tipos_secciones _tipos_secciones;
        // Four Unidade references are separate associations to the unit type. Like the other
        // numbered references, they must not be swapped, because each suffix stands for its own
        // link.
        private Unidade _unidade;
        private Unidade _unidade1;
        private Unidade _unidade2;
        private Unidade _unidade3;
        private TrackableCollection<Calidad_lineas> _calidad_lineas;
        private TrackableCollection<Cargas_descargas> _cargas_descargas;
        private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas;
        private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas1;
        private TrackableCollection<Copages_lineas> _copages_lineas;
        private Denom_origen_variedad _denom_origen_variedad;
        // The field name ends in "documentacions" while its element type is Documentacion, so the
        // name is the type name with an s added.
        private TrackableCollection<Documentacion> _documentacions;
        private TrackableCollection<Dtos_articulo_persona> _dtos_articulo_persona;
        // Six FT_articulos collections, numbered from 5 to 10. Each is its own association, and
        // the numbers only tell them apart.
        private TrackableCollection<FT_articulos> _fT_articulos5;
        private TrackableCollection<FT_articulos> _fT_articulos6;
        private TrackableCollection<FT_articulos> _fT_articulos7;
        private TrackableCollection<FT_articulos> _fT_articulos8;
        private TrackableCollection<FT_articulos> _fT_articulos9;
        private TrackableCollection<FT_articulos> _fT_articulos10;
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
        private TrackableCollection<Incidencia> _incidencias;
        private TrackableCollection<Inventario_linea> _inventario_linea;
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
        private TrackableCollection<Liq_plantillas_lineas> _liq_plantillas_lineas;
        private TrackableCollection<Liq_plantillas_lineas> _liq_plantillas_lineas1;
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;
        private TrackableCollection<Lote> _lotes;
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos;
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos1;
        private TrackableCollection<Lotes_variedades> _lotes_variedades;
        private TrackableCollection<Movimiento> _movimientos;
        private TrackableCollection<Movimientos_temporales> _movimientos_temporales;
        // A collection of Op related to this article. Like the other collections, it is null until
        // a TrackableCollection is assigned.
        private TrackableCollection<Op> _ops;
        private TrackableCollection<Op_Componentes> _op_Componentes;
        private TrackableCollection<Op_componentes_lotes> _op_componentes_lotes;
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
        private TrackableCollection<OP_control_pesos_cabecera> _oP_control_pesos_cabecera;
        private TrackableCollection<Op_operaciones_comp> _op_operaciones_comp;
        private TrackableCollection<Palet> _palets;
        private TrackableCollection<Palets_lineas> _palets_lineas;
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas;
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas1;
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas2;
        private TrackableCollection<Ped_compra_previo_lineas> _ped_compra_previo_lineas;
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas1;
        private TrackableCollection<Personas_terceros_articulos> _personas_terceros_articulos;
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
        private TrackableCollection<Plantilla_precios_liquidacion> _plantilla_precios_liquidacion;
        private TrackableCollection<Plantillas_calidad> _plantillas_calidad;
        private TrackableCollection<Precios_campañas_lineas> _precios_campañas_lineas;
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas1;
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;
        private TrackableCollection<Proyectos_articulos> _proyectos_articulos;
        private TrackableCollection<Safata> _safatas;
        private TrackableCollection<Tarifas_articulo_persona> _tarifas_articulo_persona;
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;
        // The Parametro collections, including _parametros51, are separate associations of the
        // parameter type to this article.
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Parametro> _parametros1;
        private TrackableCollection<Parametro> _parametros2;
        private TrackableCollection<Parametro> _parametros3;
        private TrackableCollection<Parametro> _parametros4;
        private TrackableCollection<Parametro> _parametros5;
        private TrackableCollection<Parametro> _parametros6;
        // A further self-reference pair. _articulos131 and _articulo41 are separate from
        // _articulos13 and _articulo4 despite the similar names.
        private TrackableCollection<Articulo> _articulos131;
        private Articulo _articulo41;
        private TrackableCollection<Primas_articulo_maquina> _primas_articulo_maquina;
        // _hoja_carga_linea1 and _libros_movimientos1 are second associations to the same element
        // types as _hoja_carga_linea and _libros_movimientos above, and they hold separate sets.
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea1;
        private TrackableCollection<Libros_movimientos> _libros_movimientos1;
        private Articulos_grupos_comisiones _articulos_grupos_comisiones;
        private Articulos_grupos_comisiones _articulos_grupos_comisiones1;
        // _centro is a single reference to Centro, separate from the _articulos_centros collection
        // above, whose element type is Articulos_centros.
        private Centro _centro;
        private TrackableCollection<Emcs> _emcs;
        private Seccione _seccione;
        private TrackableCollection<Op_lotes_cargados> _op_lotes_cargados;
        private TrackableCollection<Oferta> _ofertas;
        private TrackableCollection<Ofertas_lineas> _ofertas_lineas;
        private Series_copages _series_copages;
        private TrackableCollection<Param_analisi_automatismos> _param_analisi_automatismos;
        private Series_pedidos_venta _series_pedidos_venta;
        private Marca _marca;
        private TrackableCollection<Copage> _copages;
        // A collection of Almacene, the many side, unlike the single references _almacene and
        // _almacene1.
        private TrackableCollection<Almacene> _almacenes;
        // _parametros51 holds the same element type as _parametros through _parametros6 but is its
        // own association, separate from _parametros5.
        private TrackableCollection<Parametro> _parametros51;
        private TrackableCollection<Envas> _envases;
        private TrackableCollection<Ps_calidad> _ps_calidad;
        private TrackableCollection<Ps_calidad_lineas> _ps_calidad_lineas;
        private TrackableCollection<Escandallo_linea> _escandallo_linea1;
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin1;
        private TrackableCollection<Pagos_cuenta_lineas> _pagos_cuenta_lineas;
        // _persona and _persona1 are two separate single references to Persona, and each starts as
        // null.
        private Persona _persona;
        private Persona _persona1;
        private TrackableCollection<Docs_firmar> _docs_firmar;
        private TrackableCollection<Ps_calidad> _ps_calidad1;
        private TrackableCollection<Calidad> _calidads;
        private TrackableCollection<Personas_articulos> _personas_articulos;
        // _alb_venta and _facturas_venta hold document headers directly, next to the line
        // collections such as _alb_venta_lineas and _facturas_venta_lineas.
        private TrackableCollection<Alb_venta> _alb_venta;
        private TrackableCollection<Facturas_venta> _facturas_venta;
        // _asientos_cuentas_contables11 and _asientos_cuentas_contables21 are two further single
        // references of the same type, separate from _asientos_cuentas_contables1 and
        // _asientos_cuentas_contables2.
        private Asientos_cuentas_contables _asientos_cuentas_contables11;
        private Asientos_cuentas_contables _asientos_cuentas_contables21;
        #endregion

        // The tracker required by IObjectWithChangeTracker. It records this entity's state and its
        // changes for the change-tracked model.
        private ObjectChangeTracker _changeTracker;
        // Stored independently of _codigo, so assigning one leaves the other unchanged, and both
        // start as null on a new instance.
        private string _codigoString;
    }
}
