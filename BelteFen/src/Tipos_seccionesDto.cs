/*
 * Holds one Tipos_secciones record. Codigo allows only 2 characters, and Densidad is a nullable
 * decimal.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_seccionesDto
    {
        [StringLength(2)]
        public string Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public Nullable<decimal> Densidad { get; set; }
        public Tipos_seccionesDto() {  }
    }
}
