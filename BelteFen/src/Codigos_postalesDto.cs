/*
 * Links Id_municipio, a Guid, to a Codigo_postal of up to ten characters and its Descripcion.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;
    
    public class Codigos_postalesDto
    {
        public System.Guid Id_municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
    }

}
