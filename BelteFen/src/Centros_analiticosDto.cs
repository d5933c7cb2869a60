/*
 * Carries a numeric Codigo and a Descripcion of at most 50 characters.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class Centros_analiticosDto
    {
        public int Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
    }
}
