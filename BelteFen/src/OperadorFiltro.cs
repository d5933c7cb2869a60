using System.Collections.Generic;

namespace BelteFen;

/// <summary>
/// Códigos fijos de operador que entiende el servidor.
/// La pareja código-etiqueta de cada operador vive toda en el cliente,
/// para que el servidor siga siendo independiente de las etiquetas.
/// </summary>
public static class OperadorFiltro
{
    /// <summary>
    /// These strings are the codes sent to the server. Changing one breaks filters the server must
    /// recognise, while the labels can change freely.
    /// </summary>
    public const string Contiene = "contiene";
    public const string NoContiene = "nocontiene";
    public const string EmpiezaPor = "empieza";
    public const string Igual = "igual";
    public const string Distinto = "distinto";
    public const string Mayor = "mayor";
    public const string Desde = "desde";
    public const string Menor = "menor";
    public const string Hasta = "hasta";
    public const string Entre = "entre";
    public const string En = "en";

    /// <summary>
    /// Operadores ofrecidos para cada tipo de campo,
    /// emparejados con su etiqueta para mostrarlos al usuario.
    /// </summary>
    public static IList<KeyValuePair<string, string>> Para(TipoCampoFiltro tipo)
    {
        // A new array is built on every call, so callers cannot affect one another. The returned
        // IList is fixed-size, so Add throws NotSupportedException.
        switch (tipo)
        {
            case TipoCampoFiltro.Texto:
                // Array order is the order shown to the user.
                return new[] { Par(Contiene, "contiene"), Par(NoContiene, "no contiene"),
                               Par(EmpiezaPor, "empieza por"), Par(Igual, "= igual a"),
                               Par(Distinto, "≠ distinto de") };

            case TipoCampoFiltro.Numero:
            // Number and date fields share the same operator set.
            case TipoCampoFiltro.Fecha:
                return new[] { Par(Igual, "= igual a"), Par(Distinto, "≠ distinto de"),
                               Par(Mayor, "> mayor que"), Par(Desde, "≥ desde"),
                               Par(Menor, "< menor que"), Par(Hasta, "≤ hasta"),
                               Par(Entre, "entre") };

            case TipoCampoFiltro.SiNo:
                // Yes/no fields only offer equality.
                return new[] { Par(Igual, "es") };

            // Lista and any other enum value, including ones added later, fall here and get only
            // "en".
            default: // Lista
                return new[] { Par(En, "uno de") };
        }
    }

    public static bool EsRango(string operador)
    {
        // The comparison is ordinal and case-sensitive, so "Entre" or null gives false. Only Entre
        // takes two values, while Desde and Hasta are single-value bounds.
        return operador == Entre;
    }

    private static KeyValuePair<string, string> Par(string codigo, string texto)
    {
        return new KeyValuePair<string, string>(codigo, texto);
    }
}
