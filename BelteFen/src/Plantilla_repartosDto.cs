/*
 * A coded template with a type key, its child breakdown rows and a display label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Plantilla_repartosDto
    {
        /// <summary>
        /// A plain settable string; nothing in this class fills it from Fk_tipo_reparto, so whoever
        /// builds the object must set it.
        /// </summary>
        public string TipoRepartoDescripcion { get; set; }
        public string DisplayValue
        {
            get { return this.Codigo.ToString() + " - " + this.Descripcion; }
        }

        public short Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }
        public short Fk_tipo_reparto { get; set; }

        /// <summary>
        /// Starts empty, so a template without breakdown rows reads as zero rows.
        /// </summary>
        public List<Plantilla_repartos_desgloseDto> Plantilla_repartos_desglose { get; set; } = new List<Plantilla_repartos_desgloseDto>();
    }
}
