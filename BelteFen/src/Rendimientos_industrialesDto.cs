/*
 * Holds values in settable properties; the two dates and Rendiment_industrial are non-nullable,
 * reading DateTime.MinValue and 0m when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Rendimientos_industrialesDto
    {
        public long Id { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        public DateTime Desde_data { get; set; }
        public DateTime Fins_data { get; set; }
        public decimal Rendiment_industrial { get; set; }
        

    }
}
