/*
 * Extends IRepositoryV2<BoletinesDto> with line retrieval by serie and numero, SaveButlleti that
 * takes a header with its lines and returns both as a tuple, and CalcularValorsReals driven by a
 * request object.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IBoletinesRepository : IRepositoryV2<BoletinesDto>
    {
        List<Boletines_linDto> GetLinies(string serie, long numero);
        (BoletinesDto cabecera, List<Boletines_linDto> linies) SaveButlleti(BoletinesDto capcelera, List<Boletines_linDto> linies);
        List<ValorRealResultDto> CalcularValorsReals(CalcularValorsRealsRequest requestData);

    }
}
