/*
 * Holds one flat record of values with no behaviour of its own. Every member is an auto-property
 * that callers fill and read, and nothing in the class computes, links or checks any value. The
 * StringLength attributes only record maximum lengths, which a DataAnnotations validator checks
 * when asked. Non-nullable value members start at their type default, while nullable ones start as
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class PedidosCompraDiarioDto
    {
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// ctdPedido and ctdPend are nullable but ctdAlbaran is not, so an unset ctdAlbaran reads
        /// as 0 while the other two read as null. Arithmetic mixing them follows C# lifted
        /// operators: with ctdPedido null, ctdPedido minus ctdAlbaran is null rather than a number.
        /// </summary>
        public decimal? ctdPedido { get; set; }
        public decimal ctdAlbaran { get; set; }

        public decimal? ctdPend { get; set; }
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// StringLength(15) sets a maximum only. The setter accepts longer text without error. A
        /// null value passes the length check, and since no minimum is given, an empty string
        /// passes too.
        /// </summary>
        [StringLength(15)]
        public String Codigo_persona { get; set; }

        [StringLength(403)]
        public String NombreCompleto { get; set; }

        /// <summary>
        /// Id, Numero, Linea, No_inventariable and the other non-nullable value members cannot hold
        /// null. When they are not set, they keep their type default.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(4)]
        public String Serie { get; set; }

        public Int64 Numero { get; set; }
        /// <summary>
        /// Int16 limits Linea to -32768 through 32767.
        /// </summary>
        public Int16 Linea { get; set; }

        [StringLength(22)]
        public String Fk_articulo { get; set; }

        [StringLength(200)]
        public String Articulo_descripcion { get; set; }
        public Boolean No_inventariable { get; set; }

        [StringLength(22)]
        public String Fk_articulo_kit { get; set; }
        public Int16? Linea_kit { get; set; }
        public Decimal? Precio_coste_articulo { get; set; }
        public Decimal? Precio_bruto { get; set; }
        public Decimal? Precio_neto { get; set; }

        public Decimal? Bultos { get; set; }

        public Decimal? Cantidad { get; set; }
        public Decimal? Importe_bruto { get; set; }
        public Decimal? Imp_dto_pp { get; set; }
        public Decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// The Byte? members hold null or 0 to 255. The class gives no meaning to any particular
        /// value.
        /// </summary>
        public Byte? Tipo_calculo_dto1 { get; set; }
        public Decimal? Valor_dto1 { get; set; }
        public Decimal? Importe_dto1 { get; set; }
        public Byte? Tipo_calculo_dto2 { get; set; }
        public Byte? Aplicacion_dto2 { get; set; }
        public Decimal? Valor_dto2 { get; set; }
        public Decimal? Importe_dto2 { get; set; }
        public Byte? Tipo_calculo_comisiones { get; set; }
        public Decimal? Valor_comision1 { get; set; }
        public Decimal? Importe_comision1 { get; set; }
        public Decimal? Valor_comision2 { get; set; }
        public Decimal? Importe_comision2 { get; set; }
        public Decimal? Importe_base { get; set; }
        public Decimal? Valor_iva { get; set; }
        public Decimal? Importe_iva { get; set; }
        public Decimal? Valor_recargo { get; set; }
        public Decimal? Importe_recargo { get; set; }
        public Decimal? Valor_irpf { get; set; }
        public Decimal? Importe_irpf { get; set; }
        public Decimal? Importe_otros_impuestos { get; set; }
        public Decimal? Importe_total_linea { get; set; }
        public Int32? Centro_analitico1 { get; set; }
        public Int32? Centro_analitico2 { get; set; }
        public Int16? Codigo_iva { get; set; }
        public Byte? Aplicacion_irpf { get; set; }

        [StringLength(3)]
        public String Tipo_doc_asociado { get; set; }

        [StringLength(4)]
        public String Serie_doc_asociado { get; set; }

        public Int64? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public Decimal? Cantidad_anulada { get; set; }
        public Boolean Anular_restante { get; set; }

        [StringLength(1000)]
        public String Observaciones { get; set; }
        public Int16? Orden { get; set; }
        public Boolean Promocion { get; set; }
        public Decimal? PVP { get; set; }
        public Decimal? Importe_impuestos_incluidos { get; set; }
        public Decimal? Importe_neto { get; set; }
        public Boolean Tarifa_iva_incluido { get; set; }
        public Decimal? Precio_tarifa { get; set; }
        public Decimal? Precio_con_dtos_linea { get; set; }

        [StringLength(30)]
        public String Aux_codigo { get; set; }

        [StringLength(22)]
        public String Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public String Desc_articulo_agrupacion { get; set; }
        public DateTime? Fecha_hora { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable Int32, unlike Fk_empresa, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public Int32 Fk_centro { get; set; }

        [StringLength(100)]
        public String Desc_centro { get; set; }

    }


}
