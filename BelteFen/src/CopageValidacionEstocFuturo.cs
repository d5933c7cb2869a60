using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

/// <summary>
/// Comprueba si al editar un copage baja la entrada de algún lote y si con ello el estoc
/// quedaría en negativo.
/// </summary>
public static class CopageValidacionEstocFuturo
{
    /// <summary>
    /// Los lotes que, comparando el copage tal como está (el guardado) con lo que se va a guardar,
    /// reciben MENOS cantidad tras la edición.
    /// </summary>
    public static List<CopageEntradaReducidaDto> EntradasReducidas(IEnumerable<CopageAuditoriaLineaDto> antes, IEnumerable<CopageAuditoriaLineaDto> despues)
    {
        var netoAntes = NetoPorClave(antes);
        var netoDespues = NetoPorClave(despues);
        var resultado = new List<CopageEntradaReducidaDto>();

        var clavesEntrada = antes
            .Where(l => l.E_S == "E" && l.Cantidad > 0)
            .Select(Clave)
            .Distinct()
            .ToList();

        foreach (var k in clavesEntrada)
        {
            var na = netoAntes.TryGetValue(k, out var a) ? a : 0;
            var nd = netoDespues.TryGetValue(k, out var d) ? d : 0;
            // Equal or higher net is not a reduction; a key missing afterwards counts as 0, e.g.
            // 100 before, gone after, gives 100 to 0.
            if (nd >= na)
                continue;

            // The unit separator in the key is assumed never to appear inside article, warehouse
            // or lot codes, or the split would misplace parts.
            var partes = k.Split('\u001F');
            resultado.Add(new CopageEntradaReducidaDto
            {
                Articulo = partes[0],
                Almacen = partes[1],
                Lote = partes[2],
                NetoAntes = na,
                NetoDespues = nd
            });
        }

        return resultado;
    }

    /// <summary>
    /// Texto del aviso de una entrada reducida, o null si el estoc no queda negativo
    /// o no baja con la edición.
    /// </summary>
    public static string MensajeError(CopageEntradaReducidaDto r, decimal estocOtrosDocumentos, string descripcionArticulo)
    {
        // Example: other documents -120, net before 150, net after 80: now 30, later -40, so a
        // message is returned.
        var antes = estocOtrosDocumentos + r.NetoAntes;
        var despues = estocOtrosDocumentos + r.NetoDespues;

        // No message when the result stays at or above zero, or when the edit does not lower
        // stock.
        if (despues >= 0 || despues >= antes)
            return null;

        return " Artículo " + r.Articulo + " - " + descripcionArticulo
                + "  Almacén " + r.Almacen + "  Lote " + r.Lote
                + ".El copage ya movía estoc y su entrada de este lote baja de " + Cant(r.NetoAntes) + " a " + Cant(r.NetoDespues)
                + ". Hay documentos posteriores que consumen ese lote y el estoc quedaría en "
                + Cant(despues) + " a FUTURO (ahora " + Cant(antes) + ")."
                + " Si hay que repartir la entrada, haga el copage nuevo con la misma fecha que el original.";
    }

    /// <summary>
    /// Suma de las líneas de estoc (entrada sumando, salida restando) por artículo+almacén+lote.
    /// Solo las líneas de entrada o salida.
    /// </summary>
    private static Dictionary<string, decimal> NetoPorClave(IEnumerable<CopageAuditoriaLineaDto> lineas)
    {
        var r = new Dictionary<string, decimal>();
        foreach (var l in lineas)
        {
            if (l.E_S != "E" && l.E_S != "S")
                continue;
            var k = Clave(l);
            var signo = l.E_S == "E" ? 1m : -1m;
            // Null Cantidad makes the product null, and adding null gives null, which does not fit
            // the decimal; callers must supply quantities.
            r[k] = (r.TryGetValue(k, out var v) ? v : 0) + signo * l.Cantidad;
        }
        return r;
    }

    private static string Clave(CopageAuditoriaLineaDto l)
        => l.Fk_articulo + "\u001F" + l.Fk_almacen + "\u001F" + l.Lote;

    /// <summary>
    /// Up to four decimals, trailing zeros dropped, always with a dot separator regardless of
    /// culture.
    /// </summary>
    private static string Cant(decimal c)
        => c.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
}
