namespace BelteFen;

/// <summary>
/// Datos de una tarjeta a la hora de crearla o de tocarla en la ventana que se abre.
/// </summary>
public class TarjetaGuardarDto
{
    public int Fk_tablero { get; set; }
    /// <summary>
    /// Null on creation places the card in the Pendiente column.
    /// </summary>
    public int? Fk_columna { get; set; } /// Si en el alta no se pasa, entra en el Pendiente
    public string Titulo { get; set; } = "";
    public string? Descripcion { get; set; }
    /// <summary>
    /// A card created without a priority gets Normal.
    /// </summary>
    public PrioridadTarjeta Prioridad { get; set; } = PrioridadTarjeta.Normal;
    public string? Fk_cliente { get; set; } /// Si viene de un tiquet el cliente sale de ahí, a mano si no
    public string? Fk_proyecto { get; set; }
    public DateTime? Fecha_limite { get; set; }
    public DateTime? Fecha_aplicar { get; set; }

    // --- datos que allí no se tocan pero sí se pasan al guardar ---
    public OrigenTarjeta Origen { get; set; }
    public long? Fk_oportunidad { get; set; }
    public string? Rama_retenida { get; set; } /// Solo cuando es la versión de continuar que se aparca
    public RetencionModo? Retencion_modo { get; set; }
    public string? Version_aplicada { get; set; } /// La que mueve a una columna que lo pide
    /// <summary>
    /// These three lists are nullable, which lets "not sent" (null) be told apart from "cleared"
    /// (empty list).
    /// </summary>
    public List<int>? Responsables { get; set; }
    public List<int>? Seguidores { get; set; }
    public List<int>? Etiquetas { get; set; }
    /// <summary>
    /// When this is filled, the author is shown as the agent rather than as a user.
    /// </summary>
    public string? Autor_agente { get; set; } /// Si el anotador fue el agente, para que salga el robot
}

/// <summary>
/// Detrás de mover una tarjeta: a dónde va y si la columna le pedía algo.
/// </summary>
public class MoverTarjetaPeticion
{
    public int Fk_columna { get; set; }
    /// <summary>
    /// Filled only when the column belongs to a different board from the card's current one.
    /// </summary>
    public int? Fk_tablero { get; set; } /// De quién es el tablero de la columna, si es que cambio
    /// <summary>
    /// The position counts non-archived cards. For example, 2 places the card after two visible
    /// cards, and null sends it to the end.
    /// </summary>
    public int? Posicion { get; set; } /// Cuántas tarjetas no archivadas de detrás de ella; null la manda al final
    /// <summary>
    /// When the column asks for a date and none is sent, the card keeps the date it already had.
    /// </summary>
    public DateTime? Fecha_aplicar { get; set; } /// Si la columna lo pide y aquí no llega, se queda la que ya tenía
    public string? Version { get; set; } /// Idem con la versión
    /// <summary>
    /// When the column requires a comment and none is sent, the move does not happen.
    /// </summary>
    public string? Comentario { get; set; } /// Si la columna lo pide y no viene, no se mueve
    public string? Autor_agente { get; set; }
}

/// <summary>
/// A dónde acabó la tarjeta y si se probó la versión al soltarla en una columna que lo pide.
/// </summary>
public class MoverTarjetaResultadoDto
{
    /// <summary>
    /// Starts as an empty card, so the result is never null even before it is filled in.
    /// </summary>
    public TarjetasDto Tarjeta { get; set; } = new();
    /// <summary>
    /// Filled only when arriving in the column replaced a version the card already had. It then
    /// holds that previous version.
    /// </summary>
    public string? Aviso { get; set; } /// Texto de la versión que ya estaba si se cambió a otra al llegar
}

/// <summary>
/// Toda la ventana de una tarjeta de un golpe: datos, pasos, tiquets y de dónde deriva.
/// </summary>
public class TarjetaFichaDto
{
    public TarjetasDto Tarjeta { get; set; } = new();
    public string Tablero { get; set; } = "";
    public string Columna { get; set; } = "";
    public bool Cerrada { get; set; }
    public List<UsuarioTableroDto> Responsables { get; set; } = [];
    public List<UsuarioTableroDto> Seguidores { get; set; } = [];
    /// <summary>
    /// Labels are sent only as ids. The names come from the Etiquetas list of the board detail.
    /// </summary>
    public List<int> Etiquetas { get; set; } = [];
    public List<Tarjetas_pasosDto> Pasos { get; set; } = [];
    /// <summary>
    /// Pasos_hechos is counted against Pasos. For example, 3 of 5 means two steps are still open.
    /// </summary>
    public int Pasos_hechos { get; set; }
    public List<TiquetEnlaceDto> Tiquets { get; set; } = [];
    public List<TarjetaEnlazadaDto> Tarjetas_derivadas { get; set; } = []; /// Las que se abrieron a partir de esta
    /// <summary>
    /// Null when the card was not derived from another one.
    /// </summary>
    public TarjetaEnlazadaDto? Tarjeta_origen { get; set; } /// La tarjeta de la que deriva, si es derivada
    public decimal Horas_totales { get; set; }
    public decimal Horas_facturables { get; set; }
    public int Num_incidencias { get; set; }
}

/// <summary>
/// Datos de la tarjeta que se deriva hacia otro tablero: a cuál y, si se puede venir directamente,
/// a qué columna de ventanilla sube.
/// </summary>
public class DerivarTarjetaPeticion
{
    public int Fk_tablero { get; set; } /// El tablero de destino
    /// <summary>
    /// Null sends the card to the first counter-type column of the destination board.
    /// </summary>
    public int? Fk_columna { get; set; } /// Si no se da, baja a la primera columna del tablero destino que sea de ventanilla
    /// <summary>
    /// Both copy flags default to true, so a request that leaves them out copies the checklist and
    /// the tickets.
    /// </summary>
    public bool Copiar_pasos { get; set; } = true; /// Llevarse la checklist a la nueva tarjeta
    public bool Copiar_tiquets { get; set; } = true; /// Llevarse los tiquets a la nueva tarjeta
    public string? Comentario { get; set; } /// Texto que quedó apuntado en la tarjeta con el enlace de derivación
    public string? Autor_agente { get; set; }
}

/// <summary>
/// Una tarjeta enlazada, derivada o de la que se deriva, con si se me enseña o no.
/// </summary>
public class TarjetaEnlazadaDto
{
    public int Id { get; set; }
    public string Titulo { get; set; } = "";
    public int Fk_tablero { get; set; }
    public string Tablero { get; set; } = "";
    public string Columna { get; set; } = "";
    public bool Cerrada { get; set; }
    public bool Visible { get; set; }
}

/// <summary>
/// Tarjeta para las listas (tablero, Pintado de Kanban, la mía): lo que toda lista necesita sin abrirla,
/// y de propina si a mí me ha mencionado en algún comentario todavía sin leer.
/// </summary>
public class TarjetaConsultaDto
{
    public int Id { get; set; }
    public string Tablero { get; set; } = "";
    public int Fk_tablero { get; set; }
    public string Columna { get; set; } = "";
    public int Fk_columna { get; set; }
    /// <summary>
    /// Column order used to group cards along the board's flow.
    /// </summary>
    public int Columna_orden { get; set; } /// Para agruparlas en el Pintado de Kanban por orden de recorrido
    public bool Columna_final { get; set; } /// También para el Pintado de Kanban, que saca las que están en una
    public string Titulo { get; set; } = "";
    /// <summary>
    /// A decimal order lets a card be slotted between two neighbours without renumbering them, for
    /// example 1.5 between 1 and 2.
    /// </summary>
    public decimal Orden { get; set; }
    public string? Fk_cliente { get; set; }
    public string? Cliente { get; set; }
    public string? Fk_proyecto { get; set; }
    public byte Prioridad { get; set; }
    public DateTime? Fecha_limite { get; set; }
    public DateTime? Fecha_aplicar { get; set; }
    public byte Origen { get; set; }
    public long? Fk_oportunidad { get; set; }
    public string? Rama_retenida { get; set; }
    public string? Version_aplicada { get; set; }
    public DateTime? Fecha_cierre { get; set; }
    public bool Archivada { get; set; }
    public DateTime? Fecha_creacion { get; set; }
    public DateTime? Fecha_modificacion { get; set; }
    public decimal Horas_totales { get; set; }
    public decimal Horas_facturables { get; set; }
    public int Pasos { get; set; }
    public int Pasos_hechos { get; set; }
    public bool Soy_responsable { get; set; }
    /// <summary>
    /// True when the current user was mentioned in a comment they have not read yet.
    /// </summary>
    public bool Mencion_pendiente { get; set; } /// Me mencionaron en un comentario que aún no he leído
}

/// <summary>
/// Tiquet asociado a una tarjeta, ya en formato de viaje al front.
/// </summary>
public class TiquetEnlaceDto
{
    public string Numero_tiquet { get; set; } = "";
    public string? Asunto { get; set; }
    public string? Url { get; set; }
}

/// <summary>
/// El camino desde un tiquet: crear y enlazar la tarjeta a la vez.
/// </summary>
public class TarjetaDesdeTiquetPeticion
{
    public TarjetaGuardarDto Tarjeta { get; set; } = new();
    public TiquetEnlaceDto Tiquet { get; set; } = new();
}

/// <summary>
/// Estado de una tarjeta en relación con un listado de tiquets: dónde está, si ya cerró
/// y con qué resultado. Viaja entera, para no repetir campos por petición.
/// </summary>
public class TarjetaDeTiquetsDto
{
    public int Id { get; set; }
    public int Fk_tablero { get; set; }
    public string Titulo { get; set; } = "";
    public string Tablero { get; set; } = "";
    public string Columna { get; set; } = "";
    public bool Cerrada { get; set; }
    public ResultadoFinalColumna? Resultado { get; set; }
    public string? Version_aplicada { get; set; }
    public DateTime? Fecha_cierre { get; set; }
    public DateTime? Ultimo_cambio { get; set; }
    public List<TiquetEnlaceDto> Tiquets { get; set; } = [];
}
