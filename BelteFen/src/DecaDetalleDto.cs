/*
 * Pairs a DecaDto with its Deca_cambiosDto entries, and both are non-null on creation.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class DecaDetalleDto
    {
        public DecaDto Deca { get; set; } = new DecaDto();
        public List<Deca_cambiosDto> Cambios { get; set; } = new List<Deca_cambiosDto>();
    }
}
