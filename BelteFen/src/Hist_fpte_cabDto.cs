/*
 * Holds a non-nullable int Campaña, which is 0 when not set, a user name of up to 50 characters
 * and an optional date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Hist_fpte_cabDto
    {
        public int Campaña { get; set; }
        [StringLength(50)]
        public string Usuario { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
