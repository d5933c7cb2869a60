/*
 * Four plain string fields: Codigo, Descripcion and two further code strings.
 */
namespace BelteFen
{
    public class PortesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Abreviatura_aragones { get; set; }
        public string Codigo_sage { get; set; }
    }
}
