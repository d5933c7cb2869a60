/*
 * Carries one translated description for a group, referenced through the nullable
 * Fk_articulos_grupos, in the language Fk_idioma.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_grupos_desc_idiomaDto
    {
        public Guid Id { get; set; }
        public int? Fk_articulos_grupos { get; set; }
        [StringLength(10)]
        public string Fk_idioma { get; set; }
        [StringLength(100)]
        public string Traduccion { get; set; }
      }
}
