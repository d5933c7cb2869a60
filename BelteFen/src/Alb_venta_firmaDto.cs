/*
 * Holds one record keyed by Serie and Numero with a raw byte array in Firma; its DataAnnotations
 * length limits only take effect when something validates the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Alb_venta_firmaDto
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        [StringLength(20)]
        public string DNI { get; set; }
        [StringLength(100)]
        public string Nombre { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        public DateTime Fecha { get; set; }
        [StringLength(15)]
        public string Usuario { get; set; }
        public byte[] Firma { get; set; }


    }
}
