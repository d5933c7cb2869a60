/*
 * Keys a person and article by year, with a NumberYears count alongside.
 */
namespace Globales
{
    public class PersonaArticuloYearDTO
    {
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public int Year { get; set; }

        public int NumberYears { get; set; }
    }
}
