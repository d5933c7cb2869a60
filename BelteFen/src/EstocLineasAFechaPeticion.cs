using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Petición para obtener el estoc de un artículo a una fecha concreta.
    /// </summary>
    public class EstocLineasAFechaPeticion
    {
        /// <summary>
        /// When Centro is null, no centre is given. AFecha is required because it is a non-nullable
        /// DateTime.
        /// </summary>
        public int? Centro { get; set; }
        public DateTime AFecha { get; set; }

        // Lista de pares Fk_articulo - Tipo_op (Lote puede venir null)
        public List<LineaLoteGenerica> Articulos { get; set; } = new List<LineaLoteGenerica>();
    }
}
