/*
 * Carries an FT_DescripcionDto and a DocumentacionDto together as one object.
 */
namespace BelteFen
{
    public class FT_DescripcionFullDto
    {
        public FT_DescripcionDto FT_Descripcion { get; set; }        
        public DocumentacionDto Documentacion { get; set; }
    }
}
