/*
 * Holds one URLs record keyed by a Guid. Descripcion allows 500 characters, but URL allows only
 * 250.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class URLsDto
    {
        public System.Guid Id { get; set; }
        [StringLength(500)] public string Descripcion { get; set; }
        [StringLength(250)] public string URL { get; set; }
        public byte Tipo_link { get; set; }
        public URLsDto() {  }
    }
}
