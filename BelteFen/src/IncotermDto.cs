/*
 * A code and description with length limits of 10 and 300. DisplayValue joins them as "Codigo -
 * Descripcion".
 */
namespace BelteFen
{
    public class IncotermDto
    {
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Codigo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Descripcion { get; set; }

        public string DisplayValue { get { return Codigo + " - " + Descripcion; } }
    }
}
