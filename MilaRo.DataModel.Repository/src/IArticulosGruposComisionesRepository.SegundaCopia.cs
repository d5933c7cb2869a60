/*
 * Extends IRepositoryV2<Articulos_grupos_comisionesDto> with GetArticulosPorGrupo, which maps a
 * short group code to a list of ArticulosNombreDto.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosGruposComisionesRepository : IRepositoryV2<Articulos_grupos_comisionesDto>
    {
        List<ArticulosNombreDto> GetArticulosPorGrupo(short codigo);
    }
}
