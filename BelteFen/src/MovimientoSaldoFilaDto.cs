using System;

namespace BelteFen;

/// <summary>
/// Fila tal como la devuelve la consulta de <c>V_Movimientos_estoc</c> (SaldoLoteConsulta.Sql):
/// la cantidad lleva signo, positiva en las entradas y negativa en las salidas.
/// </summary>
public class MovimientoSaldoFilaDto
{
    public string Articulo { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
    public DateTime? Fecha_hora { get; set; }
    public decimal? Cantidad { get; set; }
    public string SerieTipoDoc { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public int? Linea { get; set; }
    public string SerieTipoDocDesc { get; set; }
}
