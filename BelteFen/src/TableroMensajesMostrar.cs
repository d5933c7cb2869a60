namespace BelteFen;

/// <summary>
/// Archivo de un hilo, para listarlo sin ir al del documento.
/// </summary>
public class AdjuntoTarjetaDto
{
    public int Id { get; set; }
    public string Nombre { get; set; } = "";
    /// <summary>
    /// Null marks a file attached to the card description rather than to a thread entry.
    /// </summary>
    public long? Fk_hilo { get; set; } /// Null si es uno de la descripción
    public long Fk_documentacion { get; set; }
    public DateTime Fecha_subida { get; set; }
    public string? Usuario_subida { get; set; }
}

/// <summary>
/// Una entrada del hilo, con los adjuntos ya por aquí para no recorrerla otra vez.
/// </summary>
public class HiloEntradaDto
{
    public long Id { get; set; }
    public TipoHiloTarjeta Tipo { get; set; }
    public DateTime Fecha { get; set; }
    public int? Fk_usuario { get; set; }
    public string? Autor { get; set; }
    public string? Autor_agente { get; set; } /// Para que salga el robot azul sin tener que recorrer el hilo dos veces
    public string? Texto { get; set; }
    /// <summary>
    /// Holds the structured payload of non-text entries, such as events.
    /// </summary>
    public string? Datos { get; set; } /// Detrás de los que no son textuales, como el formato de los eventos
    public DateTime? Editado { get; set; }
    public bool Borrado { get; set; }
    public bool Es_mio { get; set; }
    public List<UsuarioTableroDto> Menciones { get; set; } = [];
    public List<AdjuntoTarjetaDto> Adjuntos { get; set; } = [];
    /// <summary>
    /// Filled only for mail entries, which carry their own reply conversation.
    /// </summary>
    public HiloCorreoDto? Correo { get; set; } /// Rama aparte: la del correo con su conversación de respuestas
    public long? Fk_incidencia { get; set; }
    public decimal? Horas { get; set; }
    public decimal? Horas_facturables { get; set; }
}

/// <summary>
/// Tipo de incidencia resumido: código y descripción.
/// </summary>
public class TipoIncidenciaShortDto
{
    public string? Codigo { get; set; }
    public string? Descripcion { get; set; }
}
