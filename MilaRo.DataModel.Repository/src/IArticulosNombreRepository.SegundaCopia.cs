/*
 * Builds on IRepositoryV2View<ArticulosNombreDto> with a single lookup by string codigo and a list
 * keyed by a short group code.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;
namespace MilaRo.DataModel.Repository
{
    public interface IArticulosNombreRepository : IRepositoryV2View<ArticulosNombreDto>
    {
        ArticulosNombreDto Get(string codigo);
        List<ArticulosNombreDto> GetByGrupoDto(short codigo);
    }
}
