/*
 * Reduced lot view with only two nullable dates and a description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class LotesShortAppDto
    {
        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public string Descripcion { get; set; }
    }
}
