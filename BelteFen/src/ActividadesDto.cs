/*
 * Pairs a code with a description, validated at 15 and 150 characters at most.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class ActividadesDto
    {
        [StringLength(15)]
        public string Codigo { get; set; }
        [StringLength(150)]
        public string Descripcion { get; set; }
    }
}
