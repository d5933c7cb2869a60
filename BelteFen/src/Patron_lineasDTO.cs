/*
 * Carries one line with a Guid Id and a Fk_patron, Serie and Numero triple typed like PatronDto's
 * Codigo, Serie and Numero. It also holds item data, prices, quantities, discount, commission and
 * tax amounts, and references to an associated document. It only stores values: no field is
 * computed from another here, and every limit comes from StringLength under a validator.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_lineasDto { 
    
    public Guid Id { get; set; }
    public long Fk_patron { get; set; }
    [StringLength(4)] public string Serie { get; set; }
    public long Numero { get; set; }
    /// <summary>
    /// A short allows Linea values up to 32767, and Linea_kit below uses the same type.
    /// </summary>
    public short Linea { get; set; }
    [StringLength(22)] public string Articulo { get; set; }
    [StringLength(200)] public string Articulo_descripcion { get; set; }
    public bool No_inventariable { get; set; }
    /// <summary>
    /// Articulo_kit and Linea_kit are both optional, so a line may carry neither, and nothing here
    /// ties one to the other.
    /// </summary>
    [StringLength(22)] public string Articulo_kit { get; set; }
    public short?  Linea_kit { get; set; }
    public decimal?  Precio_coste_articulo { get; set; }
    public decimal?  Precio_bruto { get; set; }
    public decimal?  Precio_neto { get; set; }
    public int?  Bultos { get; set; }
    public decimal?  Cantidad { get; set; }
    public decimal?  Importe_bruto { get; set; }
    public decimal?  Imp_dto_pp { get; set; }
    public decimal?  Imp_dto_esp { get; set; }
    /// <summary>
    /// Calculation kinds are stored as byte? codes whose meanings are not defined here.
    /// </summary>
    public byte?  Tipo_calculo_dto1 { get; set; }
    public decimal?  Valor_dto1 { get; set; }
    public decimal?  Importe_dto1 { get; set; }
    public byte?  Tipo_calculo_dto2 { get; set; }
    public byte?  Aplicacion_dto2 { get; set; }
    public decimal?  Valor_dto2 { get; set; }
    public decimal?  Importe_dto2 { get; set; }
    /// <summary>
    /// Tipo_calculo_comisiones sits beside the first two commissions, while commissions 2 to 5 also
    /// get their own Tipo_calculo_comision fields further down.
    /// </summary>
    public byte?  Tipo_calculo_comisiones { get; set; }
    public decimal?  Valor_comision1 { get; set; }
    public decimal?  Importe_comision1 { get; set; }
    public decimal?  Valor_comision2 { get; set; }
    public decimal?  Importe_comision2 { get; set; }
    public decimal?  Importe_base { get; set; }
    public decimal?  Valor_iva { get; set; }
    public decimal?  Importe_iva { get; set; }
    public decimal?  Valor_recar { get; set; }
    public decimal?  Importe_recar { get; set; }
    public decimal?  Valor_irpf { get; set; }
    public decimal?  Importe_irpf { get; set; }
    public decimal?  Importe_otros_impuestos { get; set; }
    public decimal?  Importe_total_linea { get; set; }
    public int?  Centro_analitico1 { get; set; }
    public int?  Centro_analitico2 { get; set; }
    public short?  Codigo_iva { get; set; }
    public byte?  Aplicacion_irpf { get; set; }
    /// <summary>
    /// Four optional fields identify an associated document. Tipo_doc_asociado is limited to 3
    /// characters and Serie_doc_asociado to 4, the same length as Serie.
    /// </summary>
    [StringLength(3)] public string Tipo_doc_asociado { get; set; }
    [StringLength(4)] public string Serie_doc_asociado { get; set; }
    public long?  Numero_doc_asociado { get; set; }
    public Guid?  Id_doc_asociado { get; set; }
    /// <summary>
    /// Cantidad_anulada is optional, while Anular_restante is a plain bool that reads false unless
    /// set.
    /// </summary>
    public decimal?  Cantidad_anulada { get; set; }
    public bool Anular_restante { get; set; }
    [StringLength(1000)] public string Observaciones { get; set; }
    [StringLength(12)] public string Fk_cuenta_contable { get; set; }
    /// <summary>
    /// Orden is byte?, so its values run from 0 to 255 when present.
    /// </summary>
    public byte?  Orden { get; set; }
    public decimal?  Valor_comision3 { get; set; }
    public decimal?  Importe_comision3 { get; set; }
    public decimal?  Valor_comision4 { get; set; }
    public decimal?  Importe_comision4 { get; set; }
    public decimal?  Valor_comision5 { get; set; }
    public decimal?  Importe_comision5 { get; set; }
    public byte?  Tipo_calculo_comision2 { get; set; }
    public byte?  Tipo_calculo_comision3 { get; set; }
    public byte?  Tipo_calculo_comision4 { get; set; }
    public byte?  Tipo_calculo_comision5 { get; set; }
}
}
