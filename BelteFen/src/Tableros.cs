namespace BelteFen;

/// <summary>
/// Si la licencia de los tableros está al día, y por tanto se puede usar y escribir en ellos.
/// </summary>
public class TablerosEstadoDto
{
    public bool Contratado { get; set; } /// Hay un plan de tableros contratado en la instalación
    public bool Caducado { get; set; } /// Pasó la fecha de caducidad del plan
    /// <summary>
    /// This is true only when there is no plan and the plan has also expired. For example,
    /// Contratado=true with Caducado=true gives false, and Contratado=false with Caducado=false
    /// gives false too.
    /// </summary>
    public bool SoloLectura => !Contratado && Caducado; /// Solo se puede consultar, no escribir
    /// <summary>
    /// The property is nullable but starts as an empty string, so an unset message arrives as ""
    /// rather than null.
    /// </summary>
    public string? Mensaje { get; set; } = ""; /// Texto para mostrarle al usuario si no se puede escribir
}

/// <summary>
/// Usuario que puede aparecer en un tablero: responsable, seguidor o miembro.
/// </summary>
public class UsuarioTableroDto
{
    public int Codigo { get; set; } /// Código del usuario en la instalación
    public string? Nombre { get; set; } = ""; /// Nombre que se le mostrará en el Kanban
    public bool Es_administrador { get; set; } /// Si es de los que mandan del tablero
}

/// <summary>
/// Un tablero, para listarlo sin ir metiéndose tarjeta a tarjeta.
/// </summary>
public class TableroResumenDto
{
    public int Id { get; set; }
    public string Nombre { get; set; } = "";
    public string? Descripcion { get; set; } /// Texto corto para el hueco de la descripción
    public string? Color { get; set; }
    public TipoTablero Tipo { get; set; } /// Tablero normal o plantilla
    public bool Archivado { get; set; }
    public bool Es_plantilla { get; set; }
    public bool Es_administrador { get; set; }
    /// <summary>
    /// Counts only the cards outside a final column.
    /// </summary>
    public int Tarjetas_abiertas { get; set; } /// Tarjetas que no están en una columna final
}

/// <summary>
/// Tablero abierto: trae las columnas, las tarjetas y las etiquetas para no hacer el pedido varias veces.
/// </summary>
public class TableroDetalleDto : TableroResumenDto
{
    /// <summary>
    /// All three lists start empty, so a board with no columns, members or labels serializes as []
    /// and not null.
    /// </summary>
    public List<Tableros_columnasDto> Columnas { get; set; } = [];
    public List<UsuarioTableroDto> Miembros { get; set; } = [];
    public List<Tableros_etiquetasDto> Etiquetas { get; set; } = [];
}

/// <summary>
/// Datos de un tablero a la hora de crearlo o de cambiarle la privacidad.
/// </summary>
public class TableroGuardarDto
{
    public string Nombre { get; set; } = "";
    public string? Descripcion { get; set; }
    public string? Color { get; set; }
    public TipoTablero Tipo { get; set; }
    /// <summary>
    /// Null creates the board from nothing. A value names the template whose contents seed the new
    /// board.
    /// </summary>
    public int? Desde_tablero { get; set; } /// Plantilla con la que se arranca el alta
    /// <summary>
    /// Null means no member list was sent. That is different from an empty list, which means no
    /// members at all.
    /// </summary>
    public List<UsuarioTableroDto>? Miembros { get; set; } /// Solo se pasa cuando el tablero es de miembros
}

/// <summary>
/// Petición de quitar una columna: si tenía tarjetas se las lleva a otra, si no se le tiene que decir.
/// </summary>
public class QuitarColumnaPeticion
{
    /// <summary>
    /// Null is acceptable only when the column being removed holds no cards.
    /// </summary>
    public int? Columna_destino { get; set; } /// Solo si la columna a borrar tenía tarjetas dentro
}
