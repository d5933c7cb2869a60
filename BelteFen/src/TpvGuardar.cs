namespace BelteFen;

/// <summary>
/// El operador marca la forma de pago (o ninguna, si se va por el monedero) y el documento entero
/// viaja en el cuerpo, para no repasar un formulario tan grande línea a línea.
/// </summary>
public class GuardarTpvPeticion
{
    public DocDto Documento { get; set; } = new();
    public short Terminal { get; set; }
    public DestinoCobroTpv Destino { get; set; }
}

/// <summary>
/// Estado de la caja del terminal: la abierta, los aparcados y las cerradas hoy.
/// </summary>
public class CajaTpvDto
{
    /// <summary>
    /// Null when the terminal has no open till.
    /// </summary>
    public Cierres_cajaDto? Abierta { get; set; }
    /// <summary>
    /// Number of parked sales, not a list of them.
    /// </summary>
    public int Aparcados { get; set; }
    public List<Cierres_cajaDto> Cerrados { get; set; } = [];
    public short Terminal { get; set; }
}
