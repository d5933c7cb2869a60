/*
 * Extends IRepositoryV2<Articulos_grupos_comisionesDto> with a listing of ArticulosNombreDto for
 * one short group code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosGruposComisionesRepository : IRepositoryV2<Articulos_grupos_comisionesDto>
    {
        List<ArticulosNombreDto> GetArticulosPorGrupo(short codigo);
    }
}
