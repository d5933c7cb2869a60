/*
 * Carries one Texto entry for Fk_articulo, identified by Version and Numero_etiqueta, with a
 * nullable Imprimir flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_etiquetasDto
    {
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public int Version { get; set; }
        public byte? Numero_etiqueta { get; set; }
        [StringLength(400)]
        public string Texto { get; set; }
        public bool? Imprimir { get; set; }
      }
}
