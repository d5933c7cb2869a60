/*
 * Campaign repository adding an existence check, a whole-section change from origin to destination
 * campaign, and plot-history marking.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
  public interface ICampañasRepository : IRepositoryV2<CampañasDto>
  {
    bool Exist(int codigo);

    ApiResp CambioCampañaTotal(int seccion, int campañaOrigen, int campañaDestino);

    bool MarcarFincasHistTraspasada(int campanya);
  }
}
