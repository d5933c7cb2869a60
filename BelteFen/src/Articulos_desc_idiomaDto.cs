/*
 * Carries one Traduccion text, up to 100 characters when validated, for a pair of Fk_idioma and
 * Fk_articulo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_desc_idiomaDto
    {
        public Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_idioma { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(100)]
        public string Traduccion { get; set; }
      }
}
