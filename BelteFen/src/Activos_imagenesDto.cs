/*
 * Links raw image bytes, keyed by a Guid, to an asset code of at most 20 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Activos_imagenesDto
    {
        public Guid id { get; set; }
        [StringLength(20)]
        public string Activo { get; set; }
        public byte[] Imagen { get; set; }
    }
}
