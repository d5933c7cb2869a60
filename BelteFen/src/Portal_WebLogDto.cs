/*
 * Holds values in settable properties with no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Portal_WebLogDto
    {
        public long Id { get; set; }
        [StringLength(20)]
        public string? Usuario { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        [StringLength(15)]
        public string? IP { get; set; }
        public byte? Origen { get; set; }
        

    }
}
