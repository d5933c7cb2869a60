/*
 * Holds values in settable properties; the three short fields default to 0 when unset and cannot
 * exceed 32767.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Plantilla_repartos_desgloseDto
    {
        public Guid Codigo { get; set; }
        public short Fk_reparto { get; set; }
        public short Fk_plantilla { get; set; }
        public short Porcentaje { get; set; }
        

    }
}
