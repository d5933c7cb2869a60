/*
 * Holds one VAT group of a document as sent to the SII. It identifies the document by Origen,
 * Serie and Numero, as ClaveDocumentoSII does, and adds the counterpart, the VAT code with its
 * rates, the base and quotas, and the SII submission state.
 */
using System;

namespace BelteFen;

/// <summary>
/// Grupo de IVA de un documento de cara al SII, con sus campos SII_*.
/// </summary>
public class DTO_PIE_IVA_CUADRE_SII
{
    public string Origen      { get; set; }
    public string Serie       { get; set; }
    public long   Numero      { get; set; }
    public DateTime FechaExpedicion { get; set; }
    public DateTime? FechaRegistro  { get; set; }
    public string NIF                { get; set; }
    public string Nombre             { get; set; }
    public string NumeroFacturaEmisor { get; set; }
    public int    CodigoIva          { get; set; }
    public string DescripcionIva     { get; set; }
    public int?   Clase_iva          { get; set; }
    public int?   Subclase_iva       { get; set; }
    public decimal Pc_iva { get; set; }
    public decimal Pc_re  { get; set; }
    public decimal Base      { get; set; }
    public decimal Cuota     { get; set; }
    public decimal CuotaRe   { get; set; }
    /// <summary>
    /// These three SII fields are nullable, so a group without submission data leaves them null.
    /// </summary>
    public int?      SII_Estado { get; set; }
    public DateTime? SII_Fecha  { get; set; }
    public string    SII_CSV    { get; set; }
    public int? Fk_empresa { get; set; }
}
