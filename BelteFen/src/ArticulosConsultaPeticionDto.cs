using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Peticion de consulta de catalogo.</summary>
    public class ArticulosConsultaPeticionDto
    {
        /// <summary>Codigos (o EANs, o trozos) a consultar.</summary>
        public List<string> Codigos { get; set; } = new List<string>();

        /// <summary>True si la consulta incluye tambien los articulos sin codigo de barras.</summary>
        public bool IncluirSinEan { get; set; }
    }
}
