using System;

namespace Globales
{
    /// <summary>
    /// Filtro de las estadísticas de una persona (cliente o proveedor), con o sin artículo, de los
    /// últimos Años años.
    /// </summary>
    [Serializable]
    public class DTO_Estadistica_Filtro
    {
        public string Persona { get; set; }
        public string Articulo { get; set; }
        public int Años { get; set; }
    }
}
