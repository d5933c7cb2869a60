namespace BelteFen;

/// <summary>
/// Contacto del dueño del TPV, de los suyos, para el detalle de la venta.
/// </summary>
public class ContactoRopoTpvDto
{
    public string Id { get; set; } = "";
    public string? Nombre { get; set; }
    public string? Codigo_ropo { get; set; }
}

/// <summary>
/// Línea de un código con su descripción, para los catálogos del formulario del comprador:
/// países, provincias y vías. El código va a texto.
/// </summary>
public class CodigoDescripcionTpvDto
{
    public string Codigo { get; set; } = "";
    public string? Descripcion { get; set; }
}

/// <summary>
/// Catálogos del formulario previo al TicketBAI del comprador de la venta de fitosanitario.
/// </summary>
public class CatalogosCompradorTpvDto
{
    public List<CodigoDescripcionTpvDto> Paises { get; set; } = [];
    public List<CodigoDescripcionTpvDto> Provincias { get; set; } = [];
    public List<CodigoDescripcionTpvDto> Vias { get; set; } = [];
}
