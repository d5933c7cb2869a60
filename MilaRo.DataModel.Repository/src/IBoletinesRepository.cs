/*
 * Bulletin repository: lines are read by series and number, and SaveButlleti stores a header with
 * its lines and returns both as a named tuple.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
  public interface IBoletinesRepository : IRepositoryV2<BoletinesDto>
  {


    List<Boletines_linDto> GetLinies(string serie, long numero);

    (BoletinesDto Capcelera, List<Boletines_linDto> Linies) SaveButlleti(BoletinesDto capcelera, List<Boletines_linDto> linies);

    List<ValorRealResultDto> CalcularValorsReals(CalcularValorsRealsRequest requestData);

  }
}
