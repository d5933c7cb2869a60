/*
 * Holds six nullable values, Fk_seccion through Desactivado, so any of them can stay null when the
 * object is built.
 */
using System;

namespace Globales
{
    using System;

    public class DTO_Filtro_Plantilla_Precios_Campaña
    {
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public short? Tipo_liq { get; set; }
        public byte? Tipo_prov_def { get; set; }
        public DateTime? Fecha { get; set; }
        public bool? Desactivado { get; set; }
    }
}
