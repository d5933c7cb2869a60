/*
 * Maps the byte codes of document state and upload state to display text. DecaLugar holds a
 * place's name and address parts and can format them as one line, list the required parts that are
 * missing, or copy itself trimmed. Each of these goes through L, which turns blank strings into
 * null and trims the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

public static class DecaEstados
{
    public const byte Emitido = 0;
    public const byte Anulado = 1;

    /// <summary>
    /// Any code other than Anulado, including unknown values, is shown as "Emitido".
    /// </summary>
    public static string Texto(byte estado)
        => estado == Anulado ? "Anulado" : "Emitido";
}

public static class DecaEstadosSubida
{
    public const byte Pendiente = 0;
    public const byte Subido = 1;
    public const byte Error = 2;

    public static string Texto(byte estado)
    {
        switch (estado)
        {
            case Subido:
                return "Subido";
            case Error:
                return "Error";
            // Unknown codes are shown as "Pendiente", the same as 0.
            default:
                return "Pendiente";
        }
    }
}

public class DecaLugar
{
    public string Nombre { get; set; }
    public string Direccion { get; set; }
    public string Codigo_postal { get; set; }
    public string Municipio { get; set; }
    public string Provincia { get; set; }

    private static string L(string s)
        => string.IsNullOrWhiteSpace(s) ? null : s.Trim();

    /// <summary>
    /// With every part filled as N, D, C, M and P, the result is "N · D, C M (P)". With Provincia
    /// equal to Municipio it is "N · D, C M".
    /// </summary>
    public string Texto()
    {
        var municipio = L(Municipio);
        var poblacion = string.Join(" ", new[] { L(Codigo_postal), municipio }.Where(x => x != null));

        var provincia = L(Provincia);
        // Provincia is appended only after a non-empty postal code or municipality, and it is
        // skipped when it repeats the municipality ignoring case.
        if (provincia != null && poblacion.Length > 0 && !string.Equals(municipio, provincia, StringComparison.OrdinalIgnoreCase))
            poblacion += " (" + provincia + ")";

        var direccion = string.Join(", ", new[] { L(Direccion), poblacion.Length == 0 ? null : poblacion }.Where(x => x != null));
        var texto = string.Join(" · ", new[] { L(Nombre), direccion.Length == 0 ? null : direccion }.Where(x => x != null));

        // When every part is blank the result is null rather than an empty string.
        return texto.Length == 0 ? null : texto;
    }

    /// <summary>
    /// Codigo_postal and Provincia are not checked. The list is empty when the three checked parts
    /// are filled.
    /// </summary>
    public List<string> FaltanObligatorios()
    {
        var faltan = new List<string>();
        if (L(Nombre) == null)
            faltan.Add("el nombre");
        if (L(Direccion) == null)
            faltan.Add("la dirección");
        if (L(Municipio) == null)
            faltan.Add("el municipio");
        return faltan;
    }

    /// <summary>
    /// Limpio returns a new object and leaves this one untrimmed.
    /// </summary>
    public DecaLugar Limpio()
        => new DecaLugar
        {
            Nombre = L(Nombre),
            Direccion = L(Direccion),
            Codigo_postal = L(Codigo_postal),
            Municipio = L(Municipio),
            Provincia = L(Provincia)
        };
}
