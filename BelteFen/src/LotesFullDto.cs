/*
 * Extends LotesDto with four child lists, Lotes_variedades, Lotes_añadas, Lotes_manipulaciones and
 * Lotes_analisis, each initialised empty so items can be added straight away.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class LotesFullDto : LotesDto
    {
        public List<Lotes_variedadesDto> Lotes_variedades { get; set; } = new List<Lotes_variedadesDto>();
        public List<Lotes_añadasDto> Lotes_añadas { get; set; } = new List<Lotes_añadasDto>();
        public List<Lotes_manipulacionesDto> Lotes_manipulaciones { get; set; } = new List<Lotes_manipulacionesDto>();
        public List<Lotes_analisisDto> Lotes_analisis { get; set; } = new List<Lotes_analisisDto>();
    }
}
