using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Representa un artículo en el contexto de la intranet, contiene los datos básicos de un artículo
    /// y se utiliza para transferir datos entre la aplicación y la base de datos.
    /// </summary>
    public class ArticulosDto
    {
        /// <summary>
        /// Código del artículo
        /// </summary>
        [StringLength(22)]
        public string Codigo { get; set; }

        /// <summary>
        /// Descripción del artículo
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Tipo de sección del artículo
        /// </summary>
        [StringLength(2)]
        public string Tipo_seccion { get; set; }

        /// <summary>
        /// Grupo de IVA recibido
        /// </summary>
        public Int16? Grupo_iva_recibido { get; set; }

        /// <summary>
        /// Grupo de IVA emitido
        /// </summary>
        public Int16? Grupo_iva_emitido { get; set; }

        /// <summary>
        /// Indica si el artículo es un kit de artículos
        /// </summary>
        public bool Articulo_kit { get; set; } = false;

        /// <summary>
        /// Indica si el precio del artículo es suma del desglose
        /// </summary>
        public bool Precio_suma_desglose { get; set; } = false;

        /// <summary>
        /// Tarifa 1
        /// </summary>
        public decimal? Tarifa1 { get; set; }

        /// <summary>
        /// Tarifa 2
        /// </summary>
        public decimal? Tarifa2 { get; set; }

        /// <summary>
        /// Tarifa 3
        /// </summary>
        public decimal? Tarifa3 { get; set; }

        /// <summary>
        /// Tarifa 4
        /// </summary>
        public decimal? Tarifa4 { get; set; }

        /// <summary>
        /// Tarifa 5
        /// </summary>
        public decimal? Tarifa5 { get; set; }

        /// <summary>
        /// Tarifa 6
        /// </summary>
        public decimal? Tarifa6 { get; set; }

        /// <summary>
        /// Tarifa 7
        /// </summary>
        public decimal? Tarifa7 { get; set; }

        /// <summary>
        /// Tarifa 8
        /// </summary>
        public decimal? Tarifa8 { get; set; }

        /// <summary>
        /// Tarifa 9
        /// </summary>
        public decimal? Tarifa9 { get; set; }

        /// <summary>
        /// Tarifa 10
        /// </summary>
        public decimal? Tarifa10 { get; set; }

        /// <summary>
        /// Selección de lotes
        /// </summary>
        public Byte? Seleccion_lotes { get; set; }

        /// <summary>
        /// Opciones de FIFO
        /// </summary>
        public Byte? Opciones_fifo { get; set; }

        /// <summary>
        /// Descripción abreviada del artículo
        /// </summary>
        [StringLength(20)]
        public string Descripcion_abreviada { get; set; }

        /// <summary>
        /// Código de la cuenta de compras
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_compras { get; set; }

        /// <summary>
        /// Código de la cuenta de ventas
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_ventas { get; set; }

        /// <summary>
        /// Código del almacén de entradas
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen_entradas { get; set; }

        /// <summary>
        /// Código del almacén de salidas
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen_salidas { get; set; }

        /// <summary>
        /// Unidad de entrada
        /// </summary>
        public Int16? Fk_unidad_entrada { get; set; }

        /// <summary>
        /// Unidad de salida
        /// </summary>
        public Int16? Fk_unidad_salida { get; set; }

        /// <summary>
        /// Factor de conversión para entradas
        /// </summary>
        public decimal? Factor_conversion_entrada { get; set; }

        /// <summary>
        /// Factor de conversión para salidas
        /// </summary>
        public decimal? Factor_conversion_salida { get; set; }

        /// <summary>
        /// Estado del inventario
        /// </summary>
        public Byte? Estado_inventario { get; set; }

        /// <summary>
        /// Categoría de fitosanitario
        /// </summary>
        public Int16? Fito_categoria { get; set; }

        /// <summary>
        /// Código del registro de fitosanitario
        /// </summary>
        [StringLength(15)]
        public string Fito_registro { get; set; }

        /// <summary>
        /// Estado del artículo
        /// </summary>
        public Byte? Estado { get; set; }

        /// <summary>
        /// Estado del artículo en el TPV
        /// </summary>
        public Byte? Estado_tpv { get; set; }

        /// <summary>
        /// Fecha de alta
        /// </summary>
        public DateTime? Fecha_alta { get; set; }

        /// <summary>
        /// Fecha de baja
        /// </summary>
        public DateTime? Fecha_baja { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 1
        /// </summary>
        public DateTime? Fecha_act_tarifa1 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 2
        /// </summary>
        public DateTime? Fecha_act_tarifa2 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 3
        /// </summary>
        public DateTime? Fecha_act_tarifa3 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 4
        /// </summary>
        public DateTime? Fecha_act_tarifa4 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 5
        /// </summary>
        public DateTime? Fecha_act_tarifa5 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 6
        /// </summary>
        public DateTime? Fecha_act_tarifa6 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 7
        /// </summary>
        public DateTime? Fecha_act_tarifa7 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 8
        /// </summary>
        public DateTime? Fecha_act_tarifa8 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 9
        /// </summary>
        public DateTime? Fecha_act_tarifa9 { get; set; }

        /// <summary>
        /// Fecha de actualización de la tarifa 10
        /// </summary>
        public DateTime? Fecha_act_tarifa10 { get; set; }

        /// <summary>
        /// Etiquetas del artículo en formato XML o JSON
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// Código auxiliar del artículo
        /// </summary>
        [StringLength(30)]
        public string Aux_codigo { get; set; }

        /// <summary>
        /// Cantidad por bulto
        /// </summary>
        public decimal? Cantidad_por_bulto { get; set; }

        /// <summary>
        /// Peso teórico del artículo
        /// </summary>
        public decimal? Peso_teorico { get; set; }

        /// <summary>
        /// Porcentaje de tolerancia mínima inferior
        /// </summary>
        public decimal? Porcent_tolerancia_min_inferior { get; set; }

        /// <summary>
        /// Tara teórica del artículo
        /// </summary>
        public decimal? Tara_teorica { get; set; }

        /// <summary>
        /// Peso mínimo del artículo
        /// </summary>
        public decimal? Peso_minimo { get; set; }

        /// <summary>
        /// Tipo de artículo por identificador
        /// </summary>
        public Int16? Fk_articulo_tipo { get; set; }

        /// <summary>
        /// Altura del artículo
        /// </summary>
        public decimal? Altura { get; set; }

        /// <summary>
        /// Longitud del artículo
        /// </summary>
        public decimal? Longitud { get; set; }

        /// <summary>
        /// Anchura del artículo
        /// </summary>
        public decimal? Anchura { get; set; }

        /// <summary>
        /// Diámetro del artículo
        /// </summary>
        public decimal? Diametro { get; set; }

        /// <summary>
        /// Peso neto del artículo
        /// </summary>
        public decimal? Peso_neto { get; set; }

        /// <summary>
        /// Peso bruto del artículo
        /// </summary>
        public decimal? Peso_bruto { get; set; }

        /// <summary>
        /// Envase por identificador
        /// </summary>
        [StringLength(22)]
        public string Fk_envase { get; set; }

        /// <summary>
        /// Capacidad del artículo
        /// </summary>
        public decimal? Capacidad { get; set; }

        /// <summary>
        /// Indica si el artículo es un sello DO
        /// </summary>
        public bool Art_sello_do { get; set; }

        /// <summary>
        /// Identificador de la DO
        /// </summary>
        public Int16? Fk_do { get; set; }

        /// <summary>
        /// Selección de lotes para producción
        /// </summary>
        public Byte? Seleccion_lotes_prod { get; set; }

        /// <summary>
        /// Opciones de FIFO para producción
        /// </summary>
        public Byte? Opciones_fifo_prod { get; set; }

        /// <summary>
        /// Tipología del artículo
        /// </summary>
        public Byte? Tipologia { get; set; }

        /// <summary>
        /// Coste de producción
        /// </summary>
        public decimal? Coste_produccion { get; set; }

        /// <summary>
        /// Grupo calibre
        /// </summary>
        public Int16? Fk_grupo_calibre { get; set; }

        /// <summary>
        /// Indica si el artículo es una cosecha
        /// </summary>
        public bool Articulo_cosecha { get; set; }

        /// <summary>
        /// Constante de transformación del artículo
        /// </summary>
        public decimal? Cte_transformacion { get; set; }

        /// <summary>
        /// Selección de lotes para TPV
        /// </summary>
        public Byte? Seleccion_lotes_tpv { get; set; }

        /// <summary>
        /// Opciones de FIFO para TPV
        /// </summary>
        public Byte? Opciones_fifo_tpv { get; set; }

        /// <summary>
        /// Estoc mínimo del artículo
        /// </summary>
        public decimal? Estoc_minimo { get; set; }

        /// <summary>
        /// Estoc máximo del artículo
        /// </summary>
        public decimal? Estoc_maximo { get; set; }

        /// <summary>
        /// Proveedor habitual por código
        /// </summary>
        [StringLength(15)]
        public string Fk_proveedor_habitual { get; set; }

        /// <summary>
        /// Provisionamiento habitual del artículo
        /// </summary>
        public Byte? Provisionamiento_habitual { get; set; }

        /// <summary>
        /// Centro habitual por identificador
        /// </summary>
        public Int32? Fk_centro_habitual { get; set; }

        /// <summary>
        /// Grupo de descuento de ventas
        /// </summary>
        public Int16? Fk_grupo_dto_ventas { get; set; }

        /// <summary>
        /// Grupo de descuento de compras
        /// </summary>
        public Int16? Fk_grupo_dto_compras { get; set; }

        /// <summary>
        /// Indica si es una sansa
        /// </summary>
        public bool Sansa { get; set; } = false;

        /// <summary>
        /// Notas del artículo
        /// </summary>
        [StringLength(4000)]
        public string Notas { get; set; }

        /// <summary>
        /// Notas privadas del artículo (no serán visibles por los clientes ni asociados y no serán usadas en las previsualizaciones web ni en impresiones)
        /// </summary>
        [StringLength(4000)]
        public string Notas_internas { get; set; }

        /// <summary>
        /// Redondeo del artículo
        /// </summary>
        public byte Redondeo { get; set; }

        /// <summary>
        /// Tarifa 1 de compra
        /// </summary>
        public decimal? Tarifa1_compra { get; set; }

        /// <summary>
        /// Tarifa 2 de compra
        /// </summary>
        public decimal? Tarifa2_compra { get; set; }

        /// <summary>
        /// Artículo agrupado por identificador
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        /// <summary>
        /// Tipo de artículo en los libros
        /// </summary>
        public Byte? Tipo_articulo_libros { get; set; }

        /// <summary>
        /// Indica si se pueden dar permisos para modificar la descripción de los documentos
        /// </summary>
        public bool Perm_modif_desc_docs { get; set; } = false;

        /// <summary>
        /// Indica si el artículo es un artículo de libros
        /// </summary>
        public bool Articulo_libros { get; set; } = false;

        /// <summary>
        /// Código secundario del artículo
        /// </summary>
        [StringLength(40)]
        public string Codigo_secundario { get; set; }

        /// <summary>
        /// Selección de lotes en compras
        /// </summary>
        public Byte? Seleccion_lotes_compras { get; set; }

        /// <summary>
        /// Lote en compras por defecto
        /// </summary>
        [StringLength(20)]
        public string Lote_por_defecto_compras { get; set; }

        /// <summary>
        /// Tipo de recuperación de precio
        /// </summary>
        public Byte? Tipo_recuperacion_precio { get; set; }

        /// <summary>
        /// Cuenta de existencias por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_existencias { get; set; }

        /// <summary>
        /// Cuenta de variación de existencias por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_var_existencias { get; set; }

        /// <summary>
        /// Cuenta de activo por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_activo { get; set; }

        /// <summary>
        /// Cuenta de amortización acumulada por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_amort_acumulada { get; set; }

        /// <summary>
        /// Cuenta de deterioro por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_deterioro { get; set; }

        /// <summary>
        /// Denominación de origen variedad por identificador
        /// </summary>
        [StringLength(10)]
        public string Fk_denom_origen_variedad { get; set; }

        /// <summary>
        /// Indica si el artículo es un artículo de depósito
        /// </summary>
        public bool Articulo_deposito { get; set; } = false;

        /// <summary>
        /// Grado alcohólico del artículo
        /// </summary>
        public decimal? Grado_alcoholico { get; set; }

        /// <summary>
        /// Color del artículo por identificador
        /// </summary>
        [StringLength(2)]
        public string Fk_color { get; set; }

        /// <summary>
        /// Días de cobertura de estoque máximo
        /// </summary>
        public Int32? Dias_cobertura_estoc_max { get; set; }

        /// <summary>
        /// Sistema de control de lotes
        /// </summary>
        public Byte? Sistema_Control_Lotes { get; set; }

        /// <summary>
        /// Tipo de estoc del artículo
        /// </summary>
        public Byte? Tipo_estoc { get; set; }

        /// <summary>
        /// Unidad de dosis por identificador
        /// </summary>
        public Int16? Fk_unidad_dosis { get; set; }

        /// <summary>
        /// Dosis del artículo
        /// </summary>
        public decimal? Dosis { get; set; }

        /// <summary>
        /// Código arancelario por identificador
        /// </summary>
        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }

        /// <summary>
        /// Clasificación de coste del artículo
        /// </summary>
        public Byte? Clasificacion_coste { get; set; }

        /// <summary>
        /// Indica si el artículo es entrada web
        /// </summary>
        public bool? Entrada_web { get; set; }

        /// <summary>
        /// Color de referencia del artículo
        /// </summary>
        [StringLength(15)]
        public string Color_referencia { get; set; }

        /// <summary>
        /// Tipo de formato del artículo
        /// </summary>
        public Byte? Tipo_formato { get; set; }

        /// <summary>
        /// Indica si la cantidad no se suma en las estadísticas
        /// </summary>
        public bool? No_cantidad_en_estadisticas { get; set; }

        /// <summary>
        /// Número de decimales
        /// </summary>
        public Byte? Numero_decimales { get; set; }

        /// <summary>
        /// Fecha del último precio
        /// </summary>
        public DateTime? Fecha_ultimo_precio { get; set; }

        /// <summary>
        /// Último precio
        /// </summary>
        public decimal? Ultimo_precio { get; set; }

        /// <summary>
        /// Usuario que ha modificado el artículo
        /// </summary>
        [StringLength(30)]
        public string Usuario { get; set; }

        /// <summary>
        /// Fecha de modificación del artículo
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// Cajas por palet
        /// </summary>
        public Int32? Cajas_por_palet { get; set; }

        /// <summary>
        /// Tipo de recuperación de precio en ventas
        /// </summary>
        public Byte? Tipo_recuperacion_precio_ventas { get; set; }

        /// <summary>
        /// Código CN del artículo
        /// </summary>
        [StringLength(12)]
        public string Codigo_CN { get; set; }

        /// <summary>
        /// Epígrafe IIEE del artículo
        /// </summary>
        [StringLength(30)]
        public string Epigrafe_IIEE { get; set; }

        /// <summary>
        /// Subepígrafe clave IIEE del artículo
        /// </summary>
        [StringLength(30)]
        public string Subepigrafe_clave_IIEE { get; set; }

        /// <summary>
        /// Días de caducidad del artículo
        /// </summary>
        public int? Dias_caducidad { get; set; }

        /// <summary>
        /// Días de consumo preferente del artículo
        /// </summary>
        public int? Dias_consumo_preferente { get; set; }

        /// <summary>
        /// Indica si el artículo no reservará lotes en pedidos
        /// </summary>
        public bool? No_reservar_lotes_ped { get; set; }

        /// <summary>
        /// Clasificación ECO del artículo
        /// </summary>
        public byte? Clasificacion_ECO { get; set; }

        /// <summary>
        /// Indica si el artículo se debe controlar pesos
        /// </summary>
        public bool? Control_pesos { get; set; }

        /// <summary>
        /// Marca por identificador
        /// </summary>
        public int? Fk_marca { get; set; }

        /// <summary>
        /// Indica si el control de añada es obligatorio
        /// </summary>
        public bool Control_añada_entrada_obligatoria { get; set; } = false;

        /// <summary>
        /// Desviación estándard del control de pesos
        /// </summary>
        public decimal? Desviacion_estandard_control_pesos { get; set; }

        /// <summary>
        /// Peso bruto mínimo
        /// </summary>
        public decimal? Peso_bruto_minimo { get; set; }

        /// <summary>
        /// Peso bruto máximo
        /// </summary>
        public decimal? Peso_bruto_maximo { get; set; }

        /// <summary>
        /// Indica si el producto es de supervisor
        /// </summary>
        public bool Producto_supervisor { get; set; } = false;

        /// <summary>
        /// Indica si el artículo es una variedad de cava
        /// </summary>
        public bool? Variedad_cava { get; set; }

        /// <summary>
        /// Libro de entrada por identificador
        /// </summary>
        public int? Fk_libro_entrada_compras { get; set; }    

        /// <summary>
        /// Libro de salida por identificador
        /// </summary>
        public int? Fk_libro_salida_en_ventas { get; set; }

        /// <summary>
        /// Indica si las cantidades no se sumarán en los copages
        /// </summary>
        public bool? No_sumar_cantidades_en_copages { get; set; }

        /// <summary>
        /// Porcentaje de mermas OPS del artículo
        /// </summary>
        public decimal? Pc_mermas_ops { get; set; }

        /// <summary>
        /// Indica si no se imprimirá la caducidad en los documentos
        /// </summary>
        public bool No_imprimir_caducidad_docs { get; set; } = false;

        /// <summary>
        /// Indica si el artículo es un pedidos en la web
        /// </summary>
        public bool? Pedidos_web { get; set; }

        /// <summary>
        /// Indica si no se incluirán los pesos en los listados
        /// </summary>
        public bool No_incluir_pesos_listados { get; set; } = false;

        /// <summary>
        /// Indica el precio de coste mínimo
        /// </summary>
        public decimal? Coste_minimo { get; set; }

        /// <summary>
        /// Indica el precio de coste máximo
        /// </summary>
        public decimal? Coste_maximo { get; set; }

        /// <summary>
        /// Indica si el artículo tiene composición de componentes
        /// </summary>
        public bool? Articulo_tiene_composicion { get; set; }

        /// <summary>
        /// Identificador del libro habitual
        /// </summary>
        public int? Fk_libro_habitual { get; set; }

        /// <summary>
        /// Código de la categoría del libro habitual
        /// </summary>
        [StringLength(2)]
        public string Fk_categoria_libro_habitual { get; set; }

        /// <summary>
        /// Bloqueo del artículo
        /// </summary>
        public byte[] Bloqueo { get; set; }

        /// <summary>
        /// Artículo agrupado para autoconsumo
        /// </summary>
        [StringLength(22)]
        public string Fk_art_agrup_autoconsumo { get; set; }

        /// <summary>
        /// Grupo de IVA para autoconsumo
        /// </summary>
        public Int16? Fk_grupo_iva_autoconsumo { get; set; }

        /// <summary>
        /// Tipo de recuperación de precio en inventario
        /// </summary>

        public Byte? Tipo_recuperacion_precio_inv { get; set; }

        /// <summary>
        /// Indica si el artículo no se incluirá en el cuadro de necesidades
        /// </summary>
        public bool? No_incluir_en_cuadro_necesidades { get; set; }

        /// <summary>
        /// Unidad de corrección de la cantidad neta
        /// </summary>
        public Int16? Fk_unidad_c_neta_corregida { get; set; }

        /// <summary>
        /// Precio de autoconsumo 1
        /// </summary>
        public decimal? Precio_autoconsumo_1 { get; set; }

        /// <summary>
        /// Precio de autoconsumo excedido 1
        /// </summary>
        public decimal? Precio_autoconsumo_excedido_1 { get; set; }

        /// <summary>
        /// Precio de autoconsumo 2
        /// </summary>
        public decimal? Precio_autoconsumo_2 { get; set; }

        /// <summary>
        /// Precio de autoconsumo excedido 2
        /// </summary>
        public decimal? Precio_autoconsumo_excedido_2 { get; set; }

        /// <summary>
        /// Indica si el precio del kit es un desglose fijo
        /// </summary>
        public bool? Precio_kit_es_desglose_fijo { get; set; }

        /// <summary>
        /// Descripción de la caja
        /// </summary>
        [StringLength(300)]
        public string Descripcion_caja { get; set; }

        /// <summary>
        /// Indica la regularización máxima
        /// </summary>
        public int? Regularizacion_maxima { get; set; }

        /// <summary>
        /// Decimales del precio de venta final
        /// </summary>
        public byte? Decimales_pvp { get; set; }

        /// <summary>
        /// Tipo de control de pesos a generar
        /// </summary>
        public byte? Tipo_control_pesos_generar { get; set; }

        /// <summary>
        /// Indica si se imprimirán los lotes en simplificadas
        /// </summary>
        public bool? Imprimir_lote_fac_simpl { get; set; }

        /// <summary>
        /// Indica si el artículo es de safata
        /// </summary>
        public bool? Safata { get; set; }

        /// <summary>
        /// Indica si las cantidades de lotes no se reflejan en errores en emisión de albaranes/facturas
        /// </summary>
        public bool? Safata_no_control_e { get; set; }

        /// <summary>
        /// Artículo de referencia para el cálculo del coste
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_referencia_coste { get; set; }

        /// <summary>
        /// Clave producto de Silicie
        /// </summary>
        [StringLength(3)]
        public string Silicie_clave_producto { get; set; }

        /// <summary>
        /// Epígrafe del producto de Silicie
        /// </summary>
        [StringLength(2)]
        public string Silicie_epigrafe_producto { get; set; }

        /// <summary>
        /// Margen compra tarifa 1
        /// </summary>
        public decimal? Margen_compra_tarifa1 { get; set; }

        /// <summary>
        /// Margen compra tarifa 2
        /// </summary>
        public decimal? Margen_compra_tarifa2 { get; set; }

        /// <summary>
        /// Margen compra tarifa 3
        /// </summary>
        public decimal? Margen_compra_tarifa3 { get; set; }

        /// <summary>
        /// Margen compra tarifa 4
        /// </summary>
        public decimal? Margen_compra_tarifa4 { get; set; }

        /// <summary>
        /// Margen compra tarifa 5
        /// </summary>
        public decimal? Margen_compra_tarifa5 { get; set; }

        /// <summary>
        /// Margen compra tarifa 6
        /// </summary>
        public decimal? Margen_compra_tarifa6 { get; set; }

        /// <summary>
        /// Margen compra tarifa 7
        /// </summary>
        public decimal? Margen_compra_tarifa7 { get; set; }

        /// <summary>
        /// Margen compra tarifa 8
        /// </summary>
        public decimal? Margen_compra_tarifa8 { get; set; }

        /// <summary>
        /// Margen compra tarifa 9
        /// </summary>
        public decimal? Margen_compra_tarifa9 { get; set; }

        /// <summary>
        /// Margen compra tarifa 10
        /// </summary>
        public decimal? Margen_compra_tarifa10 { get; set; }

        /// <summary>
        /// Margen absoluto 1
        /// </summary>
        public decimal? Margen_absoluto1 { get; set; }

        /// <summary>
        /// Margen absoluto 2
        /// </summary>
        public decimal? Margen_absoluto2 { get; set; }

        /// <summary>
        /// Margen absoluto 3
        /// </summary>
        public decimal? Margen_absoluto3 { get; set; }

        /// <summary>
        /// Margen absoluto 4
        /// </summary>
        public decimal? Margen_absoluto4 { get; set; }

        /// <summary>
        /// Margen absoluto 5
        /// </summary>
        public decimal? Margen_absoluto5 { get; set; }

        /// <summary>
        /// Margen absoluto 6
        /// </summary>
        public decimal? Margen_absoluto6 { get; set; }

        /// <summary>
        /// Margen absoluto 7
        /// </summary>
        public decimal? Margen_absoluto7 { get; set; }

        /// <summary>
        /// Margen absoluto 8
        /// </summary>
        public decimal? Margen_absoluto8 { get; set; }

        /// <summary>
        /// Margen absoluto 9
        /// </summary>
        public decimal? Margen_absoluto9 { get; set; }

        /// <summary>
        /// Margen absoluto 10
        /// </summary>
        public decimal? Margen_absoluto10 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 11
        /// </summary>
        public DateTime? Fecha_act_tarifa11 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 12
        /// </summary>
        public DateTime? Fecha_act_tarifa12 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 13
        /// </summary>
        public DateTime? Fecha_act_tarifa13 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 14
        /// </summary>
        public DateTime? Fecha_act_tarifa14 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 15
        /// </summary>
        public DateTime? Fecha_act_tarifa15 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 16
        /// </summary>
        public DateTime? Fecha_act_tarifa16 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 17
        /// </summary>
        public DateTime? Fecha_act_tarifa17 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 18
        /// </summary>
        public DateTime? Fecha_act_tarifa18 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 19
        /// </summary>
        public DateTime? Fecha_act_tarifa19 { get; set; }

        /// <summary>
        /// Fecha actualización tarifa 20
        /// </summary>
        public DateTime? Fecha_act_tarifa20 { get; set; }

        /// <summary>
        /// Margen compra tarifa 11
        /// </summary>
        public decimal? Margen_compra_tarifa11 { get; set; }

        /// <summary>
        /// Margen compra tarifa 12
        /// </summary>
        public decimal? Margen_compra_tarifa12 { get; set; }

        /// <summary>
        /// Margen compra tarifa 13
        /// </summary>
        public decimal? Margen_compra_tarifa13 { get; set; }

        /// <summary>
        /// Margen compra tarifa 14
        /// </summary>
        public decimal? Margen_compra_tarifa14 { get; set; }

        /// <summary>
        /// Margen compra tarifa 15
        /// </summary>
        public decimal? Margen_compra_tarifa15 { get; set; }

        /// <summary>
        /// Margen compra tarifa 16
        /// </summary>
        public decimal? Margen_compra_tarifa16 { get; set; }

        /// <summary>
        /// Margen compra tarifa 17
        /// </summary>
        public decimal? Margen_compra_tarifa17 { get; set; }

        /// <summary>
        /// Margen compra tarifa 18
        /// </summary>
        public decimal? Margen_compra_tarifa18 { get; set; }

        /// <summary>
        /// Margen compra tarifa 19
        /// </summary>
        public decimal? Margen_compra_tarifa19 { get; set; }

        /// <summary>
        /// Margen compra tarifa 20
        /// </summary>
        public decimal? Margen_compra_tarifa20 { get; set; }

        /// <summary>
        /// Margen absoluto 11
        /// </summary>
        public decimal? Margen_absoluto11 { get; set; }

        /// <summary>
        /// Margen absoluto 12
        /// </summary>
        public decimal? Margen_absoluto12 { get; set; }

        /// <summary>
        /// Margen absoluto 13
        /// </summary>
        public decimal? Margen_absoluto13 { get; set; }

        /// <summary>
        /// Margen absoluto 14
        /// </summary>
        public decimal? Margen_absoluto14 { get; set; }

        /// <summary>
        /// Margen absoluto 15
        /// </summary>
        public decimal? Margen_absoluto15 { get; set; }

        /// <summary>
        /// Margen absoluto 16
        /// </summary>
        public decimal? Margen_absoluto16 { get; set; }

        /// <summary>
        /// Margen absoluto 17
        /// </summary>
        public decimal? Margen_absoluto17 { get; set; }

        /// <summary>
        /// Margen absoluto 18
        /// </summary>
        public decimal? Margen_absoluto18 { get; set; }

        /// <summary>
        /// Margen absoluto 19
        /// </summary>
        public decimal? Margen_absoluto19 { get; set; }

        /// <summary>
        /// Margen absoluto 20
        /// </summary>
        public decimal? Margen_absoluto20 { get; set; }

        /// <summary>
        /// Tarifa 11
        /// </summary>
        public decimal? Tarifa11 { get; set; }

        /// <summary>
        /// Tarifa 12
        /// </summary>
        public decimal? Tarifa12 { get; set; }

        /// <summary>
        /// Tarifa 13
        /// </summary>
        public decimal? Tarifa13 { get; set; }

        /// <summary>
        /// Tarifa 14
        /// </summary>
        public decimal? Tarifa14 { get; set; }

        /// <summary>
        /// Tarifa 15
        /// </summary>
        public decimal? Tarifa15 { get; set; }

        /// <summary>
        /// Tarifa 16
        /// </summary>
        public decimal? Tarifa16 { get; set; }

        /// <summary>
        /// Tarifa 17
        /// </summary>
        public decimal? Tarifa17 { get; set; }

        /// <summary>
        /// Tarifa 18
        /// </summary>
        public decimal? Tarifa18 { get; set; }

        /// <summary>
        /// Tarifa 19
        /// </summary>
        public decimal? Tarifa19 { get; set; }

        /// <summary>
        /// Tarifa 20
        /// </summary>
        public decimal? Tarifa20 { get; set; }

        /// <summary>
        /// Disponible en estuches reposición
        /// </summary>
        public bool? disponible_est_repre { get; set; }

        /// <summary>
        /// Pedidos en la tienda online
        /// </summary>
        public bool? Pedidos_tienda_online { get; set; }

        /// <summary>
        /// Código de la muestra de la báscula
        /// </summary>
        [StringLength(15)]
        public string Codigo_muestra_bascula { get; set; }

        /// <summary>
        /// Formato de fruta seca
        /// </summary>
        public byte? Formato_fruta_seca { get; set; }

        /// <summary>
        /// Artículo agrupado para el cálculo sobre primas
        /// </summary>
        [StringLength(22)]
        public string Fk_art_agrup_calc_primas { get; set; }

        /// <summary>
        /// No calcular rendimiento en copages
        /// </summary>
        public bool? no_calcular_rend_copage { get; set; } 

        /// <summary>
        /// Grupo de comisiones de ventas
        /// </summary>
        public Int16? Fk_grupo_comisiones_ventas { get; set; }

        /// <summary>
        /// Grupo de comisiones de compras
        /// </summary>
        public Int16? Fk_grupo_comisiones_compras { get; set; }

        /// <summary>
        /// Unidades óptimas de producción
        /// </summary>
        public int? Unidades_optimas_produccion { get; set; } = null;

        /// <summary>
        /// Asignar precio de cosecha según planta precio
        /// </summary>
        public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }

        /// <summary>
        /// No incluir en albarán/factura de compra en operaciones especiales
        /// </summary>
        public bool? No_incluir_alb_fac_compra_OE { get; set; }

        /// <summary>
        /// Indica el epígrafe del EMCS
        /// </summary>
        [StringLength(2)]
        public string Emcs_epigrafe { get; set; }

        /// <summary>
        /// Indica el código NC del EMCS
        /// </summary>
        [StringLength(10)]
        public string Emcs_codigo_nc { get; set; }

        /// <summary>
        /// Descripción comercial para rellenar MVA
        /// </summary>
        [StringLength(200)]
        public string Emcs_desc_comercial { get; set; }

        /// <summary>
        /// Indica la categoría de vino del EMCS
        /// </summary>
        [StringLength(2)]
        public string Emcs_categoria_vino { get; set; }

        /// <summary>
        /// Indica el tipo de envase para Almacén fiscal/Operador externo en EMCS
        /// </summary>
        [StringLength(2)]
        public string Emcs_emp_externo_tipo_emb { get; set; }

        /// <summary>
        /// Indica el tipo de envase para Almacén fiscal/Operador interno en EMCS
        /// </summary>
        [StringLength(2)]
        public string Emcs_emp_interno_tipo_emb { get; set; }

        /// <summary>
        /// Indica el tipo de envase para Almacén fiscal/Operador externo exportación en EMCS
        /// </summary>
        [StringLength(2)]
        public string Emcs_emp_externo_tipo_emb_exp { get; set; }

        /// <summary>
        /// Indica el código fiscal del producto de exportación en EMCS
        /// </summary>
        [StringLength(4)]
        public string Emcs_codigo_fiscal_producto_exp { get; set; }

        /// <summary>
        /// Indica el código NC exportación en EMCS
        /// </summary>
        [StringLength(8)]
        public string Emcs_codigo_nc_exp { get; set; }

        /// <summary>
        /// Indica la zona vinícola en enviar 57
        /// </summary>
        [StringLength(1)]
        public string Emcs_zona_vinicola { get; set; }

        /// <summary>
        /// Indica la operación del vino 1 en enviar 57
        /// </summary>
        [StringLength(2)]
        public string Emcs_operacion_vino_1 { get; set; }

        /// <summary>
        /// No enviar RVC
        /// </summary>
        public bool? No_enviar_rvc { get; set; }

        /// <summary>
        /// Sección obligada para los documentos de venta
        /// </summary>
        public int? Fk_seccion_obligada { get; set; }

        /// <summary>
        /// No imprimir las cantidades y precios de los componentes en documentos de venta
        /// </summary>
        public bool? No_imprimir_cant_precios_componentes { get; set; }

        /// <summary>
        /// No imprimir los componentes en documentos de venta
        /// </summary>
        public bool? No_imprimir_componentes { get; set; }

        /// <summary>
        /// Indica el tipo de palet para la edi en alb/fac
        /// </summary>
        public byte? Tipo_palet_edi { get; set; }

        /// <summary>
        /// Web Puestas a disposición en pesos aduaneros enparrillados
        /// </summary>
        public bool? WebPuestasDisposicion { get; set; }

        /// <summary>
        /// No incluir en el cálculo de horas CRM
        /// </summary>
        public bool? No_incluir_en_calculo_horas_crm { get; set; }

        /// <summary>
        /// Indica si el artículo es artículo de merma
        /// </summary>
        public bool? Es_articulo_merma { get; set; }

        /// <summary>
        /// Indica el reto formulado
        /// </summary>
        [StringLength(500)]
        public string Reto_formulado { get; set; }

        /// <summary>
        /// Indica la fecha de cancelación del reto
        /// </summary>
        public DateTime? Reto_fecha_cancelacion { get; set; }

        /// <summary>
        /// Indica la fecha límite para la venta del reto
        /// </summary>
        public DateTime? Reto_fecha_limite_venta { get; set; }

        /// <summary>
        /// Indica la fecha límite para el almacenamiento del reto
        /// </summary>
        public DateTime? Reto_fecha_limite_almacenamiento { get; set; }

        /// <summary>
        /// Indica el nombre oficial del reto
        /// </summary>
        [StringLength(150)]
        public string Reto_nombre_oficial { get; set; }

        /// <summary>
        /// Indica el titular del reto
        /// </summary>
        [StringLength(150)]
        public string Reto_titular { get; set; }

        /// <summary>
        /// Cerrar OPs de producción sin lote
        /// </summary>
        public bool? Cerrar_op_sin_lote { get; set; }

        /// <summary>
        /// Habilitado en el cuaderno de carga
        /// </summary>
        public bool? Habilitado_cuaderno_carga { get; set; }

        /// <summary>
        /// Indica si el marcador emcs es obligatorio
        /// </summary>
        public bool? Marcador_emcs_obligatorio { get; set; } 

        /// <summary>
        /// No anotar en el libro de registro de operaciones
        /// </summary>
        public bool? No_anotar_en_libros { get; set; }

        /// <summary>
        /// Cliente habitual del cuaderno de carga para facturar
        /// </summary>
        [StringLength(15)]
        public string Fk_cliente_habitual { get; set; }

        /// <summary>
        /// No mostrar añada en documentos
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }

        /// <summary>
        /// Días de bloqueo de utilización
        /// </summary>
        public int? Dias_bloqueo_utilizacion { get; set; } = null;

        /// <summary>
        /// Serie copage desde cosechas
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_copage_desde_cosechas { get; set; }

        /// <summary>
        /// Tipo de mosto
        /// </summary>
        public byte? Tipo_mosto { get; set; }

        /// <summary>
        /// Clasif. calidad
        /// </summary>
        public byte? Clasif_calidad { get; set; }

        /// <summary>
        /// No actualizar tarifas fenrinex
        /// </summary>
        public bool? No_act_tarifas_fenrinex { get; set; }

        /// <summary>
        /// Precio tarifa 1 anterior
        /// </summary>
        public decimal? Tarifa1_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 2 anterior
        /// </summary>
        public decimal? Tarifa2_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 3 anterior
        /// </summary>
        public decimal? Tarifa3_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 4 anterior
        /// </summary>
        public decimal? Tarifa4_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 5 anterior
        /// </summary>
        public decimal? Tarifa5_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 6 anterior
        /// </summary>
        public decimal? Tarifa6_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 7 anterior
        /// </summary>
        public decimal? Tarifa7_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 8 anterior
        /// </summary>
        public decimal? Tarifa8_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 9 anterior
        /// </summary>
        public decimal? Tarifa9_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 10 anterior
        /// </summary>
        public decimal? Tarifa10_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 11 anterior
        /// </summary>
        public decimal? Tarifa11_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 12 anterior
        /// </summary>
        public decimal? Tarifa12_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 13 anterior
        /// </summary>
        public decimal? Tarifa13_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 14 anterior
        /// </summary>
        public decimal? Tarifa14_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 15 anterior
        /// </summary>
        public decimal? Tarifa15_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 16 anterior
        /// </summary>
        public decimal? Tarifa16_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 17 anterior
        /// </summary>
        public decimal? Tarifa17_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 18 anterior
        /// </summary>
        public decimal? Tarifa18_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 19 anterior
        /// </summary>
        public decimal? Tarifa19_anterior { get; set; }

        /// <summary>
        /// Precio tarifa 20 anterior
        /// </summary>
        public decimal? Tarifa20_anterior { get; set; }

        /// <summary>
        /// Precio tarifa compra 1 anterior
        /// </summary>
        public decimal? Tarifa1_compra_anterior { get; set; }

        /// <summary>
        /// Precio tarifa compra 2 anterior
        /// </summary>
        public decimal? Tarifa2_compra_anterior { get; set; }

        /// <summary>
        /// Indica si el reto es denominación común
        /// </summary>
        public bool? Reto_denominacion_comun { get; set; }

        /// <summary>
        /// Indica la serie de pedido de venta
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_ped_venta { get; set; }

        /// <summary>
        /// Indica el porcentaje de desviación de producción
        /// </summary>
        public decimal? Porcent_desviacion_prod { get; set; }

        /// <summary>
        /// Control de añada variedad en compras
        /// </summary>
        public bool? Control_añada_variedad_compras { get; set; }

        /// <summary>
        /// Indica la ruta HC
        /// </summary>
        [StringLength(10)]
        public string Ruta_hc { get; set; }

        /// <summary>
        /// No incluir packing list
        /// </summary>
        public bool? No_incluir_packing_list { get; set; }

        /// <summary>
        /// Nombre en la etiqueta de la caja
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }

        /// <summary>
        /// Nombre en la etiqueta del palé
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }

        /// <summary>
        /// Recoger peso de la báscula
        /// </summary>
        public bool? Recoger_peso_bascula { get; set; }

        /// <summary>
        /// Nombre de la etiqueta de la caja clarisoft
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }

        /// <summary>
        /// Nombre de la etiqueta del palé clarisoft
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }

        /// <summary>
        /// Descripción en la etiqueta del tipo de producto de la caja
        /// </summary>
        [StringLength(30)]
        public string Desc_tipo_prod_etiq_caja { get; set; }

        /// <summary>
        /// Ocultar carga desde los componentes de intranet
        /// </summary>
        public bool? Ocultar_carga_componentes_intranet { get; set; }

        /// <summary>
        /// Indica el tipo de pistacho
        /// </summary>
        public byte? Tipo_pistacho { get; set; }

        /// <summary>
        /// Especie
        /// </summary>
        [StringLength(100)]
        public string Especie { get; set; }

        /// <summary>
        /// Categoría
        /// </summary>
        [StringLength(100)]
        public string Categoria { get; set; }

        /// <summary>
        /// Nombre de la etiqueta del palé del informe
        /// </summary>
        [StringLength(100)]
        public string rpt_etiqueta_palet { get; set; }

        /// <summary>
        /// Artículo cosecha UGAPP
        /// </summary>
        public bool? Articulo_cosecha_ugapp { get; set; }

        /// <summary>
        /// Estadística de powerBI
        /// </summary>
        public byte? Estadistica_powerbi { get; set; } = null;

        /// <summary>
        /// Indica la fecha de peso bruto del recalculado desde el escandallo
        /// </summary>
        public DateTime? Peso_bruto_desde_escandallo_recalculado { get; set; }

        /// <summary>
        /// Texto para albarán/factura
        /// </summary>
        public string Texto_alb_fac { get; set; }

        /// <summary>
        /// Indica si el artículo es KM0
        /// </summary>
        public bool? Km0 { get; set; }

        /// <summary>
        /// Desglose en copages de las salidas con el mismo producto en la entrada
        /// </summary>
        public bool? Desglose_salida_copage_con_entrada { get; set; }

        /// <summary>
        /// Descripción corta para la integración con SAP
        /// </summary>
        [StringLength(40)]
        public string Desc_SAP { get; set; }

        /// <summary>
        /// Indica si es un producto de SAP
        /// </summary>
        public bool? SAP { get; set; }

        /// <summary>
        /// Obligatorio lote referencia en una salida de copage
        /// </summary>
        public bool? Obligatorio_lote_ref_salida_copage { get; set; }

        /// <summary>
        /// No incluir en pedidos intercompany
        /// </summary>
        public bool? No_intercompany { get; set; }

        /// <summary>
        /// Tipo de precio sobre cantidad liquidada
        /// </summary>
        public byte Tipo_precio_sobre_cantidad_liq { get; set; } = 0;

        /// <summary>
        /// Porcentaje de nitrógeno
        /// </summary>
        public decimal? Porcent_nitrogeno { get; set; }

        /// <summary>
        /// Unidades de venta
        /// </summary>
        [StringLength(100)]
        public string Unidades_venta { get; set; }

        /// <summary>
        /// Periodo de inactividad (1-5 campaña, 6-10 ventas)
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad1 { get; set; }

        /// <summary>
        /// Periodo de inactividad
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad2 { get; set; }

        /// <summary>
        /// Periodo de inactividad
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad3 { get; set; }

        /// <summary>
        /// Periodo de inactividad
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad_fin1 { get; set; }

        /// <summary>
        /// Periodo de inactividad
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad_fin2 { get; set; }

        /// <summary>
        /// Periodo de inactividad
        /// </summary>
        [StringLength(5)]
        public string Periodo_inactividad_fin3 { get; set; }

        /// <summary>
        /// Carta de portes
        /// </summary>
        public bool? Reto_carta_portes { get; set; }

        /// <summary>
        /// Categoría de transporte ADR
        /// </summary>
        public byte? Reto_categoria_transporte_adr { get; set; }

        /// <summary>
        /// Carga máxima del vehículo
        /// </summary>
        [StringLength(30)]
        public string Reto_carga_maxima_vehiculo { get; set; }

        /// <summary>
        /// Código UN
        /// </summary>
        [StringLength(5)]
        public string Reto_codigo_UN { get; set; }

        /// <summary>
        /// Grupo de embalaje
        /// </summary>
        public byte? Reto_grupo_embalaje { get; set; }

        /// <summary>
        /// Cantidad 1.1.3.6
        /// </summary>
        public int? Reto_cantidad_1_1_3_6 { get; set; }

        /// <summary>
        /// Porcentaje de desviación de producción inferior
        /// </summary>
        public decimal? Porcent_desviacion_prod_inferior { get; set; }

        /// <summary>
        /// No vender si no tiene estoc
        /// </summary>
        public bool? Tpv_no_vender_sin_estoc { get; set; }

        /// <summary>
        /// Tipo de valoración que se usará para el coste de venta
        /// </summary>
        public byte Tipo_valoracion { get; set; } = 0;

        /// <summary>
        /// Albarán de venta con contador
        /// </summary>
        public bool Alb_venta_con_contador { get; set; }

        /// <summary>
        /// Imprimir documentos a/c
        /// </summary>
        public bool? Imprimir_docs_ac { get; set; }

        /// <summary>
        /// Tipo de gas atmosférico
        /// </summary>
        [StringLength(20)]
        public string Tipo_gas { get; set; }

        /// <summary>
        /// Cantidad de gas
        /// </summary>
        public decimal? Cantidad_gas { get; set; }

        /// <summary>
        /// Pedidos colaboradores
        /// </summary>
        public bool? Pedidos_colaboradores { get; set; }

        /// <summary>
        /// Incluir en inventario cíclico
        /// </summary>
        public bool? Inventario_ciclico { get; set; }

        /// <summary>
        /// Días de inventario cíclico
        /// </summary>
        public int? Inventario_ciclico_dias { get; set; }

        /// <summary>
        /// Umbral de cantidad de stock para inventario cíclico
        /// </summary>
        public decimal? Inventario_ciclico_umbral_pct { get; set; }

        /// <summary>
        /// Cuenta de devoluciones de ventas por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_devoluciones_ventas { get; set; }

        /// <summary>
        /// Cuenta de devoluciones de compras por identificador
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_devoluciones_compras { get; set; }
    }
}
