/*
 * Has no generic base: it returns one CopagesShortDTO for a serie and a long numero.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ICopagesRepository 
    {
        CopagesShortDTO GetShortCopage(string serie, long numero);

    }
}
