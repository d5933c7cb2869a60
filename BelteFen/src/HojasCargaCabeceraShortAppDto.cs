/*
 * A reduced header holding series, number, center and a few optional details, under the same names
 * as the matching HojaCargaDto fields.
 */
using System;

namespace BelteFen
{
    public class HojasCargaCabeceraShortAppDto
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_centro { get; set; }
        public DateTime? Fecha_carga { get; set; }
        public string Fk_transportista { get; set; }
        public string Notas { get; set; }
        public int? Fk_forma_envio { get; set; }
    }
}
