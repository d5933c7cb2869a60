namespace BelteFen;

/// <summary>
/// Identifica un documento (proforma o factura) por su origen, serie y numero.
/// </summary>
public class ClaveDocumentoSII
{
    public string Origen { get; set; }
    public string Serie { get; set; }
    public long Numero { get; set; }
}
