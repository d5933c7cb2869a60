using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// V_Fac_Facturas_Simpl_Lineas
    /// </summary>
    public class V_FacturasSimplLineasDto
    {
        /// <summary>
        /// Serie
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Linea
        /// </summary>
        public short Linea { get; set; }

        /// <summary>
        /// Fk_articulo
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo { get; set; }

        /// <summary>
        /// Articulo_descripcion
        /// </summary>
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

        /// <summary>
        /// Precio_bruto
        /// </summary>
        public decimal? Precio_bruto { get; set; }

        /// <summary>
        /// Precio_neto
        /// </summary>
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Importe_bruto
        /// </summary>
        public decimal? Importe_bruto { get; set; }

        /// <summary>
        /// Imp_dto_pp
        /// </summary>
        public decimal? Imp_dto_pp { get; set; }

        /// <summary>
        /// Imp_dto_esp
        /// </summary>
        public decimal? Imp_dto_esp { get; set; }

        /// <summary>
        /// Importe_dto1
        /// </summary>
        public decimal? Importe_dto1 { get; set; }

        /// <summary>
        /// Importe_dto2
        /// </summary>
        public decimal? Importe_dto2 { get; set; }

        /// <summary>
        /// Valor_iva
        /// </summary>
        public decimal? Valor_iva { get; set; }

        /// <summary>
        /// Importe_neto
        /// </summary>
        public decimal? Importe_neto { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Precio_coste_articulo
        /// </summary>
        public decimal? Precio_coste_articulo { get; set; }

        /// <summary>
        /// Fecha_hora
        /// </summary>
        public DateTime? Fecha_hora { get; set; }

        /// <summary>
        /// Fk_persona_tpv
        /// </summary>
        [StringLength(20)]
        public string Fk_persona_tpv { get; set; }

        /// <summary>
        /// Fk_cierre_caja
        /// </summary>
        public Guid? Fk_cierre_caja { get; set; }

        /// <summary>
        /// Fk_centro
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Terminal
        /// </summary>
        public short Terminal { get; set; }

        /// <summary>
        /// Usuario
        /// </summary>
        [StringLength(30)]
        public string Usuario { get; set; }

        /// <summary>
        /// Fk_cliente
        /// </summary>
        [StringLength(15)]
        public string Fk_cliente { get; set; }

        /// <summary>
        /// NombreCompleto
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// PVP
        /// </summary>
        public decimal? PVP { get; set; }

        /// <summary>
        /// Importe_total_linea
        /// </summary>
        public decimal? Importe_total_linea { get; set; }

        /// <summary>
        /// Valor_dto1
        /// </summary>
        public decimal? Valor_dto1 { get; set; }

        /// <summary>
        /// Valor_dto2
        /// </summary>
        public decimal? Valor_dto2 { get; set; }

        /// <summary>
        /// Tipo_calculo_dto2
        /// </summary>
        public byte? Tipo_calculo_dto2 { get; set; }

        /// <summary>
        /// Aplicacion_dto2
        /// </summary>
        public byte? Aplicacion_dto2 { get; set; }

        /// <summary>
        /// Bultos
        /// </summary>
        public int? Bultos { get; set; }

        /// <summary>
        /// Tipo_calculo_dto1
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }

        /// <summary>
        /// Importe_base
        /// </summary>
        public decimal? Importe_base { get; set; }

        /// <summary>
        /// Importe_iva
        /// </summary>
        public decimal? Importe_iva { get; set; }

        /// <summary>
        /// Valor_recargo
        /// </summary>
        public decimal? Valor_recargo { get; set; }

        /// <summary>
        /// Importe_recargo
        /// </summary>
        public decimal? Importe_recargo { get; set; }

        /// <summary>
        /// Valor_irpf
        /// </summary>
        public decimal? Valor_irpf { get; set; }

        /// <summary>
        /// Importe_irpf
        /// </summary>
        public decimal? Importe_irpf { get; set; }

        /// <summary>
        /// Importe_otros_impuestos
        /// </summary>
        public decimal? Importe_otros_impuestos { get; set; }

        /// <summary>
        /// Fk_codigo_iva
        /// </summary>
        public short? Fk_codigo_iva { get; set; }

        /// <summary>
        /// Cantidad_anulada
        /// </summary>
        public decimal? Cantidad_anulada { get; set; }

        /// <summary>
        /// Lote
        /// </summary>
        [StringLength(20)]
        public string Lote { get; set; }

        /// <summary>
        /// Lote_etiqueta
        /// </summary>
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        /// <summary>
        /// Pmp
        /// </summary>
        public decimal? Pmp { get; set; }

        /// <summary>
        /// Pmp_lote
        /// </summary>
        public decimal? Pmp_lote { get; set; }

        /// <summary>
        /// Observaciones
        /// </summary>
        [StringLength(1000)]
        public string Observaciones { get; set; }

        /// <summary>
        /// Tipo_doc_asociado
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }

        /// <summary>
        /// Serie_doc_asociado
        /// </summary>
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }

        /// <summary>
        /// Numero_doc_asociado
        /// </summary>
        public long? Numero_doc_asociado { get; set; }

        /// <summary>
        /// Fito_registro
        /// </summary>
        [StringLength(15)]
        public string Fito_registro { get; set; }

        /// <summary>
        /// Fito_categoria
        /// </summary>
        public short? Fito_categoria { get; set; }

        /// <summary>
        /// Tags_articulo
        /// </summary>
        public string Tags_articulo { get; set; }

        /// <summary>
        /// Cliente_interno
        /// </summary>
        public bool Cliente_interno { get; set; }

        /// <summary>
        /// Tipo_articulo_libros
        /// </summary>
        public byte? Tipo_articulo_libros { get; set; }

        /// <summary>
        /// Tipo_formato
        /// </summary>
        public byte? Tipo_formato { get; set; }

        /// <summary>
        /// Articulo_peso_neto
        /// </summary>
        public decimal? Articulo_peso_neto { get; set; }

        /// <summary>
        /// Cantidad_Kg
        /// </summary>
        public decimal? Cantidad_Kg { get; set; }

        /// <summary>
        /// Fk_almacen
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen { get; set; }

        /// <summary>
        /// Desc_centro
        /// </summary>
        [StringLength(100)]
        public string Desc_centro { get; set; }

        /// <summary>
        /// Fk_articulo_agrupacion
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        /// <summary>
        /// Desc_articulo_agrupacion
        /// </summary>
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        /// <summary>
        /// Imprimir_lote_fac_simpl
        /// </summary>
        public bool? Imprimir_lote_fac_simpl { get; set; }

        /// <summary>
        /// Primera_forma_pago
        /// </summary>
        public int? Primera_forma_pago { get; set; }

        /// <summary>
        /// Fk_representante1
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        /// <summary>
        /// Fk_representante2
        /// </summary>
        [StringLength(15)]
        public string Fk_representante2 { get; set; }

        /// <summary>
        /// Fk_cuenta_contable
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        /// <summary>
        /// No_incluir_pesos_listados
        /// </summary>
        public bool No_incluir_pesos_listados { get; set; }

        /// <summary>
        /// Capacidad
        /// </summary>
        public decimal? Capacidad { get; set; }

        /// <summary>
        /// Linea_kit
        /// </summary>
        public short? Linea_kit { get; set; }

        /// <summary>
        /// Fk_articulo_kit
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }

        /// <summary>
        /// Precio_tarifa
        /// </summary>
        public decimal? Precio_tarifa { get; set; }

        /// <summary>
        /// Promocion
        /// </summary>
        public bool? Promocion { get; set; }

        /// <summary>
        /// No_imprimir_cant_precios_componentes
        /// </summary>
        public bool? No_imprimir_cant_precios_componentes { get; set; }

        /// <summary>
        /// No_imprimir_componentes
        /// </summary>
        public bool? No_imprimir_componentes { get; set; }

        /// <summary>
        /// Cantidad_con_tara
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }

        /// <summary>
        /// Cantidad_tara
        /// </summary>
        public decimal? Cantidad_tara { get; set; }

        /// <summary>
        /// Fk_envase
        /// </summary>
        public int? Fk_envase { get; set; }

        /// <summary>
        /// Numero_envases
        /// </summary>
        public int? Numero_envases { get; set; }

        /// <summary>
        /// Automatica
        /// </summary>
        public bool? Automatica { get; set; }

        /// <summary>
        /// Km0
        /// </summary>
        public bool? Km0 { get; set; }

        /// <summary>
        /// Decimales_pvp
        /// </summary>
        public byte? Decimales_pvp { get; set; }
    }
}
