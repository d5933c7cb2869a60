/*
 * Links a Fk_persona string to a Fk_articulo string, with an optional Codigo_externo, a
 * Descripcion and a nullable decimal Cantidad_facturar.
 */
namespace BelteFen
{
    public class Personas_articulosDto
    {
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public string Codigo_externo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad_facturar { get; set; }
    }
}
