/*
 * A plain property bag with no behaviour, holding a person key, a code with its description, an
 * optional campaign key and five nullable decimal quantities.
 */
using System.Runtime.CompilerServices;

namespace Globales
{
    public class DTO_AutoConsumos
    {
        public string Fk_persona { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        
        /// <summary>
        /// Null here means no campaign was set, which is distinct from zero.
        /// </summary>
        public int? Fk_campana { get; set; }

        public decimal? Cantidad { get; set; }
        public decimal? Kilos { get; set; }
        public decimal? Litros { get; set; }
        public decimal? Litros_entrados_cosecha { get; set; }
        public decimal? Litros_facturacion_Temporal { get; set; }
    }
}
