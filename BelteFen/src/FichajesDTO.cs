using System;
using System.Collections.Generic;

namespace BelteFen;

public class FichajesDTO
{
    /// <summary>
    /// The lowercase name becomes the JSON key "id" under default naming.
    /// </summary>
    public Guid id { get; set; }

    public string? Fk_operario { get; set; }

    /// <summary>
    /// Both timestamps are nullable, so either side of a clock-in may be absent.
    /// </summary>
    public DateTime? Fecha_entrada { get; set; }

    public DateTime? Fecha_salida { get; set; }

    public int? Fk_centro { get; set; }

    public bool Incidencia { get; set; }

    public byte? Tipo_incidencia { get; set; }

    public string? Fk_concepto { get; set; }

    public DateTime? Fecha_entrada_ofi { get; set; }

    public DateTime? Fecha_salida_ofi { get; set; }
}

/// <summary>
/// Codigo and InfoMessage are declared non-null but start null until set.
/// </summary>
public class EstadoOperarioFichajeDto
{
    public bool HasError { get; set; }
    /// <summary>
    /// Para devolver un error o mensajes informativos (HasError = true), o mensajes para diálogos (HasError=false).
    /// </summary>
    public string InfoMessage { get; set; } = null!;

    public string Codigo { get; set; } = null!;

    public string? Nombre { get; set; }

    /// <summary>
    /// The flag and FechaEntradaAbierta are set independently, so one does not guarantee the other.
    /// </summary>
    public bool EntradaAbierta { get; set; }

    public DateTime? FechaEntradaAbierta { get; set; }

    /// <summary>
    /// Indica que el operario ha fichado la salida, pero no había fichaje de entrada abierta.
    /// </summary>
    public bool SalidaSinEntrada { get; set; }

    /// <summary>
    /// Movimientos que constan el día de hoy
    /// </summary>
    public List<MarcajeDelDiaDto> MarcajesHoy { get; set; } = new List<MarcajeDelDiaDto>();

    /// <summary>
    /// Only HasError and InfoMessage are set. Codigo stays null, the flags stay false, and
    /// MarcajesHoy is an empty list.
    /// </summary>
    public static EstadoOperarioFichajeDto Error(string mensaje)
    {
        return new EstadoOperarioFichajeDto() { HasError = true, InfoMessage = mensaje };
    }
}

/// <summary>
/// A single day's entry and exit. Either may be null.
/// </summary>
public class MarcajeDelDiaDto
{
    public DateTime? Fecha_entrada { get; set; }
    public DateTime? Fecha_salida { get; set; }
    public bool Incidencia { get; set; }
}
