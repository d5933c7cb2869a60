/*
 * Adds a lookup by short codigo and a free short number to IRepositoryV2<Articulos_grupos_dtoDto>.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosGruposDtoRepository: IRepositoryV2<Articulos_grupos_dtoDto>
    {
        Articulos_grupos_dtoDto Get(short codigo);
        short GetNumeroLibre();
    }
}
