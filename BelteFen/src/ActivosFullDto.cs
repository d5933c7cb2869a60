/*
 * Groups one asset with its distributions, images and amortisation/quotation rows for a single
 * transfer. The three lists start empty, but Activo starts null.
 */
using BelteFen;
using System.Collections.Generic;

namespace BelteFen
{
    public class ActivosFullDto
    {
        public ActivosDto Activo { get; set; }
        /// <summary>
        /// Like the other lists, this is created at construction, so adding to it needs no prior
        /// null check.
        /// </summary>
        public List<Activos_repartosDto> Repartos { get; set; } = new List<Activos_repartosDto>();
        public List<Activos_imagenesDto> Imagenes { get; set; } = new List<Activos_imagenesDto>();
        public List<Activos_amort_cotizDto> AmortCotiz { get; set; } = new List<Activos_amort_cotizDto>();
        /// <summary>
        /// Si el mov de ALTA existe permite editarlo
        /// </summary>
        public bool CrearOModificarMovAlta { get; set; } = true;
    }
}
