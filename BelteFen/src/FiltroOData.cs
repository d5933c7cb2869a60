using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

/// <summary>
/// Trozo de un filtro OData: condiciones del $filter y parámetros de alias
/// (@p0, @p1...) que las acompañan, para que ningún valor del usuario se
/// incruste en la cadena de filtro.
/// </summary>
public class FiltroOData
{
    /// <summary>
    /// The collections are get-only but mutable. They are filled through the Agregar methods or
    /// directly.
    /// </summary>
    public List<string> Terminos { get; } = new List<string>();

    public Dictionary<string, string> Parametros { get; } = new Dictionary<string, string>();

    /// <summary>
    /// Condiciones unidas con "and": el $filter que espera el servidor OData.
    /// </summary>
    public string Filter
    {
        // For example, ["a eq @p0", "b gt @p1"] gives "a eq @p0 and b gt @p1", and no terms give
        // "".
        get { return string.Join(" and ", Terminos); }
    }

    public bool EstaVacio
    {
        // True only when there are neither terms nor parameters. A filter with parameters but no
        // terms is not empty.
        get { return Terminos.Count == 0 && Parametros.Count == 0; }
    }

    public void AgregarTermino(string termino)
    {
        // Blank terms are dropped so the joined filter never contains an empty condition.
        if (!string.IsNullOrWhiteSpace(termino))
        {
            Terminos.Add(termino);
        }
    }

    /// <summary>
    /// Agrega un parámetro: si el nombre ya existe (campos entre dos valores),
    /// los alias acaban siendo parámetros separados por coma, como exige el servidor.
    /// </summary>
    public void AgregarParametro(string nombre, string valor)
    {
        // A blank name or value is ignored silently, so a whitespace-only value adds nothing.
        if (string.IsNullOrWhiteSpace(nombre) || string.IsNullOrWhiteSpace(valor))
        {
            return;
        }

        string actual;
        // For example, adding "@p0" with "1" and then with "5" stores "1,5". An existing empty
        // value is replaced rather than prefixed with a comma.
        Parametros[nombre] = Parametros.TryGetValue(nombre, out actual) && !string.IsNullOrEmpty(actual)
            ? actual + "," + valor
            : valor;
    }

    /// <summary>
    /// Convierte un texto en un literal entrecomillado, doblando las comillas.
    /// Para campos compuestos donde el valor no cabe en un parámetro solo.
    /// </summary>
    public static string Literal(string? texto)
    {
        // Null becomes ''. it's becomes 'it''s', so a quote inside the value cannot end the
        // literal.
        return "'" + (texto ?? string.Empty).Replace("'", "''") + "'";
    }
}
