/*
 * Links a screen and a profile type to an optional default profile id; TiposPerfilPantalla holds
 * the two accepted types.
 */
using System;

namespace BelteFen;

public static class TiposPerfilPantalla
{
    public const string Filtros = "FILTROS";
    public const string Campos = "CAMPOS";

    /// <summary>
    /// The comparison is exact, so lower-case "filtros" and null are both rejected.
    /// </summary>
    public static bool EsValido(string tipo) => tipo == Filtros || tipo == Campos;
}

public class PerfilPredeterminadoDto
{
    public string Pantalla { get; set; }
    public string Tipo { get; set; }
    public Guid? Id_perfil { get; set; }
}
