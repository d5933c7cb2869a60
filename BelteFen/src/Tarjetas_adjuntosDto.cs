/*
 * Holds one Tarjetas_adjuntos record. Fk_hilo is nullable, while Fk_tarjeta and Fk_documentacion
 * always hold a value, zero by default.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_adjuntosDto
    {
        public int Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public Nullable<long> Fk_hilo { get; set; }
        public long Fk_documentacion { get; set; }
        public Tarjetas_adjuntosDto() {  }
    }
}
