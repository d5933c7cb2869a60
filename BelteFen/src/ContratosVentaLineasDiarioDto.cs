/*
 * Carries one contract line row together with its quantities, customer, item, price, discount,
 * commission and tax fields. It is data only. None of the totals are calculated or checked here,
 * so every amount holds whatever the loader put in it. Most numeric fields are nullable, so a
 * missing value arrives as null rather than 0. Values that are not nullable read as defaults when
 * unset. Linea, Numero and Id identify the line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class ContratosVentaLineasDiarioDto
    {
        
        /// <summary>
        /// Nullable, so rows may carry no Fk_empresa value.
        /// </summary>
        public int? Fk_empresa { get; set; }
        
        public decimal? ctdContrato { get; set; }
        
        /// <summary>
        /// The only quantity that is not nullable. It reads 0 when absent, while the other ctd
        /// fields read null.
        /// </summary>
        public decimal ctdPedido { get; set; }
        
        public decimal? ctdAlbaran { get; set; }
        
        public decimal? ctdCom { get; set; }
        
        /// <summary>
        /// Held separately. Nothing here computes it from ctdContrato, ctdPedido or ctdAlbaran.
        /// </summary>
        public decimal? ctdPend { get; set; }
        
        public DateTime? Fecha { get; set; }
        [StringLength(15)] 
        public string Codigo_persona { get; set; }
        /// <summary>
        /// Width 403 is the declared maximum. It is enforced only by DataAnnotations validation.
        /// </summary>
        [StringLength(403)] 
        public string NombreCompleto { get; set; }
        
        public System.Guid Id { get; set; }
        [StringLength(4)] 
        public string Serie { get; set; }
        
        public long Numero { get; set; }
        
        /// <summary>
        /// A short, so line numbers above 32767 do not fit.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)] 
        public string Fk_articulo { get; set; }
        [StringLength(200)] 
        public string Articulo_descripcion { get; set; }
        
        public bool No_inventariable { get; set; }
        /// <summary>
        /// Together with Linea_kit, this is null or empty on lines that are not part of a kit. The
        /// type does not require both to be set together.
        /// </summary>
        [StringLength(22)] 
        public string Fk_articulo_kit { get; set; }
        
        public short? Linea_kit { get; set; }
        
        public decimal? Precio_coste_articulo { get; set; }
        
        public decimal? Precio_bruto { get; set; }
        
        public decimal? Precio_neto { get; set; }
        
        public decimal? Bultos { get; set; }
        
        public decimal? Cantidad { get; set; }
        
        public decimal? Importe_bruto { get; set; }
        
        public decimal? Imp_dto_pp { get; set; }
        
        public decimal? Imp_dto_esp { get; set; }
        
        /// <summary>
        /// Byte code whose values are not interpreted here. Any 0 to 255 fits.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        
        public decimal? Valor_dto1 { get; set; }
        
        public decimal? Importe_dto1 { get; set; }
        
        public byte? Tipo_calculo_dto2 { get; set; }
        
        /// <summary>
        /// Byte code, interpreted elsewhere.
        /// </summary>
        public byte? Aplicacion_dto2 { get; set; }
        
        public decimal? Valor_dto2 { get; set; }
        
        public decimal? Importe_dto2 { get; set; }
        
        public byte? Tipo_calculo_comisiones { get; set; }
        
        public decimal? Valor_comision1 { get; set; }
        
        public decimal? Importe_comision1 { get; set; }
        
        public decimal? Valor_comision2 { get; set; }
        
        public decimal? Importe_comision2 { get; set; }
        
        /// <summary>
        /// Each of the amount fields below, through Importe_total_linea, is stored as given. For
        /// example, Importe_total_linea is not recomputed from Importe_base plus Importe_iva.
        /// </summary>
        public decimal? Importe_base { get; set; }
        
        public decimal? Valor_iva { get; set; }
        
        public decimal? Importe_iva { get; set; }
        
        public decimal? Valor_recargo { get; set; }
        
        public decimal? Importe_recargo { get; set; }
        
        public decimal? Valor_irpf { get; set; }
        
        public decimal? Importe_irpf { get; set; }
        
        public decimal? Importe_otros_impuestos { get; set; }
        
        public decimal? Importe_total_linea { get; set; }
        
        public int? Centro_analitico1 { get; set; }
        
        public int? Centro_analitico2 { get; set; }
        
        public short? Codigo_iva { get; set; }
        
        public byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// Together with Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado, this points
        /// at another document. All four are optional and not checked against each other.
        /// </summary>
        [StringLength(3)] 
        public string Tipo_doc_asociado { get; set; }
        [StringLength(4)] 
        public string Serie_doc_asociado { get; set; }
        
        public long? Numero_doc_asociado { get; set; }
        
        public System.Guid? Id_doc_asociado { get; set; }
        
        public decimal? Cantidad_anulada { get; set; }
        
        /// <summary>
        /// Plain flag stored next to Cantidad_anulada. Nothing here relates the two.
        /// </summary>
        public bool Anular_restante { get; set; }
        /// <summary>
        /// Up to 1000 characters, subject to validation.
        /// </summary>
        [StringLength(1000)] 
        public string Observaciones { get; set; }
        
        public short? Orden { get; set; }
        
        public bool Promocion { get; set; }
        
        public decimal? PVP { get; set; }
        
        public decimal? Importe_impuestos_incluidos { get; set; }
        
        public decimal? Importe_neto { get; set; }
        
        /// <summary>
        /// Flag only. No price in this type is adjusted according to it.
        /// </summary>
        public bool Tarifa_iva_incluido { get; set; }
        
        public decimal? Precio_tarifa { get; set; }
        
        public decimal? Precio_con_dtos_linea { get; set; }
        [StringLength(30)] 
        public string Aux_codigo { get; set; }
        [StringLength(22)] 
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)] 
        public string Desc_articulo_agrupacion { get; set; }
        
        /// <summary>
        /// Both dates are nullable. Nothing checks that Fecha_inicio precedes Fecha_fin.
        /// </summary>
        public DateTime? Fecha_inicio { get; set; }
        
        public DateTime? Fecha_fin { get; set; }
        [StringLength(50)] 
        public string Su_referencia { get; set; }


    }
}
