/*
 * Builds the SQL parameters and rows used to read batch stock movements, and turns those rows into
 * balance movements. ClavesJson produces the @claves JSON that Sql expands with OPENJSON into the
 * article, warehouse and batch keys for its join. AMovimientos maps the returned rows to
 * MovimientoSaldoDto, and Separar splits the movements of one document from the rest. The key
 * format comes from SaldoLoteEnElTiempo.ClaveDe, so the deduplication here matches how movements
 * are grouped elsewhere.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BelteFen;

namespace BelteFen;

/// <summary>
/// Consultas SQL sobre <c>V_Movimientos_estoc</c> y su conversion a movimientos de saldo.
/// </summary>
public static class SaldoLoteConsulta
{
    /// <summary>
    /// Movimientos de la vista para las claves (articulo, almacen, lote) de <c>@claves</c>
    /// desde <c>@desde</c>; <c>Cantidad = 0</c> fuera.
    /// </summary>
    public const string Sql = @"
DECLARE @K TABLE (A nvarchar(100) NOT NULL, M nvarchar(50) NOT NULL, L nvarchar(100) NOT NULL);
INSERT INTO @K (A, M, L) SELECT DISTINCT J.A, J.M, J.L FROM OPENJSON(@claves) WITH (A nvarchar(100) '$.A', M nvarchar(50) '$.M', L nvarchar(100) '$.L') J;
SELECT V.Articulo, V.Almacen, V.Lote, V.Fecha_hora, V.Cantidad, V.SerieTipoDoc, V.Serie_tipo_mov AS Serie, V.Num_movimiento AS Numero,
       V.Linea, V.SerieTipoDocDesc
FROM dbo.V_Movimientos_estoc V
INNER JOIN @K K ON V.Articulo = K.A AND V.Almacen = K.M AND V.Lote = K.L
WHERE V.Fecha_hora >= @desde AND V.Cantidad <> 0;";

    /// <summary>
    /// Movimientos de un documento (tipo, serie y numero); <c>Cantidad = 0</c> fuera.
    /// </summary>
    public const string SqlDocumento = @"
SELECT V.Articulo, V.Almacen, V.Lote, V.Fecha_hora, V.Cantidad, V.SerieTipoDoc, V.Serie_tipo_mov AS Serie, V.Num_movimiento AS Numero,
       V.Linea, V.SerieTipoDocDesc
FROM dbo.V_Movimientos_estoc V
WHERE V.SerieTipoDoc = @tipo AND V.Serie_tipo_mov = @serie AND V.Num_movimiento = @numero AND V.Cantidad <> 0;";

    public static string ClavesJson(System.Collections.Generic.IEnumerable<ClaveLoteDto> claves)
    {
        // Starting the buffer with "[" lets the check below tell whether any object was already
        // written, so an empty or fully skipped input returns "[]".
        var sb = new StringBuilder("[");
        var vistas = new HashSet<string>();
        foreach (ClaveLoteDto c in claves)
        {
            // A key needs both article and batch. A missing warehouse is kept as an empty string.
            if (c == null || string.IsNullOrWhiteSpace(c.Articulo) || string.IsNullOrWhiteSpace(c.Lote))
                continue;
            var art = c.Articulo.Trim();
            var alm = (c.Almacen ?? "").Trim();
            var lot = c.Lote.Trim();
            // Duplicates are dropped after trimming, so " X " and "X" for the same warehouse and
            // batch produce a single object.
            if (!vistas.Add(SaldoLoteEnElTiempo.ClaveDe(art, alm, lot)))
                continue;
            if (sb.Length > 1)
                sb.Append(',');
            sb.Append("{\"A\":").Append(Json(art)).Append(",\"M\":").Append(Json(alm)).Append(",\"L\":").Append(Json(lot)).Append('}');
        }
        return sb.Append(']').ToString();
    }

    public static List<MovimientoSaldoDto> AMovimientos(System.Collections.Generic.IEnumerable<MovimientoSaldoFilaDto> filas)
    {
        // Rows with a null or zero quantity are dropped. The sign becomes Entrada and the quantity
        // its absolute value, so -5 gives Entrada false and Cantidad 5.
        return filas.Where(f => f.Cantidad.HasValue && f.Cantidad.Value != 0).Select(f => new MovimientoSaldoDto
        {
            Articulo = (f.Articulo ?? "").Trim(),
            Almacen = (f.Almacen ?? "").Trim(),
            Lote = (f.Lote ?? "").Trim(),
            Fecha_hora = f.Fecha_hora,
            Entrada = f.Cantidad.Value > 0,
            Cantidad = System.Math.Abs(f.Cantidad.Value),
            SerieTipoDoc = f.SerieTipoDoc,
            Serie = f.Serie,
            Numero = f.Numero,
            Linea = f.Linea,
            Documento = $"{(string.IsNullOrWhiteSpace(f.SerieTipoDocDesc) ? f.SerieTipoDoc : f.SerieTipoDocDesc)} {f.Serie} {f.Numero}".Trim()
        }).ToList();
    }

    /// <summary>
    /// Separa los movimientos del documento (clave exacta tipo+serie+numero) del resto.
    /// </summary>
    public static (List<MovimientoSaldoDto> Post, List<MovimientoSaldoDto> Doc) Separar(
        System.Collections.Generic.IEnumerable<MovimientoSaldoDto> movs, string serieTipoDoc, string serie, long numero)
    {
        var post = new List<MovimientoSaldoDto>();
        var doc = new List<MovimientoSaldoDto>();
        foreach (var m in movs)
        {
            // Only the movement's fields are trimmed. serieTipoDoc is compared as passed, and a
            // null Numero never matches.
            bool delCierre = string.Equals((m.SerieTipoDoc ?? "").Trim(), serieTipoDoc, System.StringComparison.OrdinalIgnoreCase)
                             && string.Equals((m.Serie ?? "").Trim(), (serie ?? "").Trim(), System.StringComparison.OrdinalIgnoreCase)
                             && m.Numero == numero;
            (delCierre ? doc : post).Add(m);
        }
        return (post, doc);
    }

    private static string Json(string s)
    {
        var sb = new StringBuilder("\"");
        foreach (char c in s)
        {
            switch (c)
            {
                case '\"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < 32) sb.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                    else sb.Append(c);
                    break;
            }
        }
        return sb.Append('\"').ToString();
    }
}
