/*
 * Variety-limit repository for designations of origin; checking a weighbridge delivery returns a
 * string list inside ApiResp.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IDenomOrigenVariedadLimitesRepository : IRepositoryV2<Denom_origen_variedad_limitesDto>
  {
    ApiResp<List<string>> ComprobarLimitesAlbBascula(ComprobarLimitesDoAlbBasculaDto filtro);
  }
}
