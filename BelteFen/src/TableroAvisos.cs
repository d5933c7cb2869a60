namespace BelteFen;

/// <summary>
/// Preferencias de correo de un usuario, general (Fk_tablero a nulo) o la de un tablero suyo.
/// </summary>
public class PreferenciaAvisosDto
{
    public int? Fk_tablero { get; set; } /// Tablero de los suyos, o nada si es la general
    public string? Tablero { get; set; }
    public List<TipoAvisoTablero> Tipos_correo { get; set; } = [];
    public ModoCorreoAvisos Modo_correo { get; set; }
    /// <summary>
    /// Only meaningful in the every-X-hours mode.
    /// </summary>
    public int? Cada_horas { get; set; } /// Con el modo Cada X horas
    /// <summary>
    /// Kept as "HH:mm" text, for example "07:30", not as a time type.
    /// </summary>
    public string? Hora_diaria { get; set; } /// Con el modo Resumen diario, como “07:30”
    /// <summary>
    /// True when no board-specific row exists and the general preference was returned in its place.
    /// </summary>
    public bool Es_por_defecto { get; set; } /// Si los datos que se devuelven vienen de la general y no de una suya
    public List<TipoAvisoTablero> Tipos_al_momento { get; set; } = [];
}

/// <summary>
/// Aviso ya traducido, como le llega al front: con el título del tablero y de la tarjeta al lado.
/// También sirve para meter la fila al encolar.
/// </summary>
public class AvisoTableroDto
{
    public long Id { get; set; }
    public int Fk_usuario { get; set; }
    public string? Usuario { get; set; } /// Código del usuario, en las pantallas de comprobación
    public string? Usuario_beldedex { get; set; }
    /// <summary>
    /// Read from the user record when sending, so a changed address is picked up for notices
    /// already queued.
    /// </summary>
    public string? Email { get; set; } /// Sale del usuario en el momento de mandarlo, así no hay que guardarlo dos veces
    public int Fk_tarjeta { get; set; }
    public string Tarjeta { get; set; } = "";
    public int Fk_tablero { get; set; }
    public string Tablero { get; set; } = "";
    public long? Fk_hilo { get; set; }
    public TipoAvisoTablero Tipo { get; set; }
    public DateTime Fecha { get; set; }
    public DateTime? Visto { get; set; }
    public DateTime? Enviado_correo { get; set; }
    public string Texto { get; set; } = ""; /// El cuerpo que va a salir
}

/// <summary>
/// Lo que pide el mandar por correo todo lo pendiente de un usuario: qué avisos meter y si juntarlos
/// en el resumen diario de "xx pendientes" o llevárselos uno a uno.
/// </summary>
public class CorreoAvisosDto
{
    public int Fk_usuario { get; set; }
    public string? Usuario { get; set; }
    public string? Usuario_beldedex { get; set; }
    public string? Email { get; set; } /// De la ficha del usuario en ese momento
    /// <summary>
    /// Unlike PreferenciaAvisosDto, the general preference is 0 here, not null.
    /// </summary>
    public int Fk_tablero { get; set; } /// Tablero de los suyos, o 0 si es la preferencia general
    public string Tablero { get; set; } = ""; /// Nombre para el cuerpo del resumen, o nada si no es de tablero de los suyos
    public bool Resumen { get; set; }
    public List<AvisoTableroDto> Avisos { get; set; } = [];
}

/// <summary>
/// Lista de identificadores de avisos sobre los que actuar.
/// </summary>
public class AvisosIdsPeticion
{
    /// <summary>
    /// Starts empty, so a body without Ids yields an empty list rather than null.
    /// </summary>
    public List<long> Ids { get; set; } = [];
}
