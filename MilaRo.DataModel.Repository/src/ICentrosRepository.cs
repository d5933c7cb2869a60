/*
 * Centre repository with a V_CentrosDto view, plus a short listing of all centres for apps.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface ICentrosRepository : IRepositoryV2View<CentrosDto, V_CentrosDto>
  {

    IEnumerable<CentrosShortAppDto> GetAllShortCentros();
  }
}
