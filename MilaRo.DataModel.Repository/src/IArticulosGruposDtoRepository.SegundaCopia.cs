/*
 * Extends IRepositoryV2<Articulos_grupos_dtoDto> with a lookup by short codigo and GetNumeroLibre,
 * which also yields a short.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosGruposDtoRepository : IRepositoryV2<Articulos_grupos_dtoDto>
    {
        Articulos_grupos_dtoDto Get(short codigo);
        short GetNumeroLibre();
    }
}
