/*
 * Combines the view and plain IRepositoryV2 contracts for Art_num_serie_requeridoDto and adds a
 * query over optional desde and hasta dates.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArt_num_serie_requeridoRepository : IRepositoryV2View<Art_num_serie_requeridoDto, V_Art_num_serie_requeridoDto>, IRepositoryV2<Art_num_serie_requeridoDto>
    {
        List<V_Art_num_serie_requeridoDto> GetPromocionesVigentes(System.DateTime? desde, System.DateTime? hasta);
    }
}
