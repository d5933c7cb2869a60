using System;

namespace BelteFen
{
    /// <summary>
    /// One loading sheet line; only Id and Anular_restante are required in the database.
    /// </summary>
    public class HojaCargalineaDto
    {
        //id	NOT NULL
        public Guid Id { get; set; }

        //fk_cabecera	NULL
        public Guid? Fk_cabecera { get; set; }

        //serie	NULL
        public string Serie { get; set; }

        //numero	NULL
        public long? Numero { get; set; }

        //fk_linea_ped_asociado	NULL
        public Guid? Fk_linea_ped_asociado { get; set; }

        //fk_cliente	NULL
        public string Fk_cliente { get; set; }

        //fk_articulo	NULL
        public string Fk_articulo { get; set; }

        //cantidad	NULL
        public decimal? Cantidad { get; set; }

        //fk_almacen	NULL
        public string Fk_almacen { get; set; }

        //lote	NULL
        public string Lote { get; set; }

        //num_palets	NULL
        public decimal? Num_palets { get; set; }

        //serie_pedido	NULL
        public string Serie_pedido { get; set; }

        //numero_pedido	NULL
        public long? Numero_pedido { get; set; }

        //linea_pedido	NULL
        public short? Linea_pedido { get; set; }

        //anular_restante	NOT NULL
        public bool Anular_restante { get; set; }

        //articulo_descripcion	NULL
        public string Articulo_descripcion { get; set; }

        //lote_etiqueta	NULL
        public string Lote_etiqueta { get; set; }

        //bultos	NULL
        public decimal? Bultos { get; set; }

        //orden	NULL
        public byte? Orden { get; set; }

        //peso_bruto	NULL
        public decimal? Peso_bruto { get; set; }

        //peso_neto	NULL
        public decimal? Peso_neto { get; set; }

        //observaciones	NULL
        public string Observaciones { get; set; }

        //fk_direccion_envio	NULL
        public Guid? Fk_direccion_envio { get; set; }

        //fk_empresa	NULL
        public int? Fk_empresa { get; set; }

        //fk_ficha_tecnica	NULL
        public string Fk_ficha_tecnica { get; set; }

        //fk_persona_lote	NULL
        public string Fk_persona_lote { get; set; }

        //fk_ficha_tecnica_lote	NULL
        public string Fk_ficha_tecnica_lote { get; set; }

        //cantidad_por_bulto	NULL
        public decimal? Cantidad_por_bulto { get; set; }

        //cantidad_cargada	NULL
        public decimal? Cantidad_cargada { get; set; }

        //incidencia	NULL
        public string Incidencia { get; set; }

        //lote_original	NULL
        public string Lote_original { get; set; }

        //bultos_cargados	NULL
        public decimal? Bultos_cargados { get; set; }

        //sscc	NULL
        public string SSCC { get; set; }

        //precio	NULL
        public decimal? Precio { get; set; }

        //precio_original	NULL
        public decimal? Precio_original { get; set; }

        //observaciones_internas	NULL
        public string Observaciones_internas { get; set; }

        //fk_articulo_kit	NULL
        public string Fk_articulo_kit { get; set; }

        //linea_kit	NULL
        public short? Linea_kit { get; set; }

        //sscc_s	NULL
        public string SSCCs { get; set; }

        //cantidad_preparada	NULL
        public decimal? Cantidad_preparada { get; set; }

        //fk_direccion_destinatario	NULL
        public Guid? Fk_direccion_destinatario { get; set; }

        //fk_linea_fac_asociado	NULL
        public Guid? Fk_linea_fac_asociado { get; set; }

        //serie_factura	NULL
        public string Serie_factura { get; set; }

        //numero_factura	NULL
        public long? Numero_factura { get; set; }

        //linea_factura	NULL
        public short? Linea_factura { get; set; }

        //tramo	NULL
        public byte? Tramo { get; set; }

        //recogida	NULL
        public bool? Recogida { get; set; }

        //bultos_recogida	NULL
        public short? Bultos_recogida { get; set; }

    }
}
