/*
 * Holds the batch movement record built from the stock view, plus the result records that pair a
 * movement with balance figures. Movements expose a batch key and a document key for grouping.
 */
using System;
using System.Globalization;

namespace BelteFen;

/// <summary>
/// Movimiento de estoc de un lote leido de la vista <c>V_Movimientos_estoc</c>.
/// </summary>
public class MovimientoSaldoDto
{
    public string Articulo { get; set; } = "";
    public string Almacen { get; set; } = "";
    public string Lote { get; set; } = "";
    public DateTime? Fecha_hora { get; set; }
    /// <summary>true = entrada (cantidad > 0), false = salida (ya en positivo).</summary>
    public bool Entrada { get; set; }
    /// <summary>
    /// When built by AMovimientos this is always non-negative, and the direction is held in
    /// Entrada.
    /// </summary>
    public decimal Cantidad { get; set; }
    public string? SerieTipoDoc { get; set; }
    public string? Serie { get; set; }
    public long? Numero { get; set; }
    public int? Linea { get; set; }
    /// <summary>Descripción del documento.</summary>
    public string? Documento { get; set; }

    /// <summary>
    /// Uses the same ClaveDe format as ClavesJson, so movements group under the keys that were
    /// queried.
    /// </summary>
    internal string Clave => SaldoLoteEnElTiempo.ClaveDe(Articulo, Almacen, Lote);
    /// <summary>
    /// The unit separator keeps fields apart, so ("A1", "2") and ("A", "12") give different keys. A
    /// null number leaves the last field empty.
    /// </summary>
    internal string Doc => $"{SerieTipoDoc}\u001F{Serie}\u001F{Numero?.ToString(CultureInfo.InvariantCulture)}";
    /// <summary>La descripción del documento o, si falta, tipo, serie y número.</summary>
    public string TextoDocumento => string.IsNullOrWhiteSpace(Documento)
        ? $"{SerieTipoDoc} {Serie} {Numero}".Trim()
        : Documento!;
}

public class ConsumoSinEstocDto
{
    public decimal EstocAntes { get; set; }
    public decimal SaldoDespues { get; set; }
    /// <summary>
    /// Initialized to an empty movement so the property is never null on a new instance.
    /// </summary>
    public MovimientoSaldoDto Consumo { get; set; } = new();
}

public class EntradaConsumidaDto
{
    public decimal SaldoAntes { get; set; }
    public decimal SaldoDespues { get; set; }
    public decimal ConsumidoDesdeEntrada { get; set; }
    public string Articulo { get; set; } = "";
    public string Almacen { get; set; } = "";
    public string Lote { get; set; } = "";
    public MovimientoSaldoDto ConsumoAfectado { get; set; } = new();
}

public class IncoherenciaSaldoDto
{
    public decimal Falta { get; set; }
    public MovimientoSaldoDto Consumo { get; set; } = new();
    /// <summary>
    /// Nullable, unlike Consumo, so it can be left unset.
    /// </summary>
    public MovimientoSaldoDto? EntradaQueCubre { get; set; }
    public int? Minutos { get; set; }
}
