/*
 * Client repository for cartera_vencimientosDto; the RepositoryV2 base supplies all operations,
 * given the RestClient and "cartera_vencimientos".
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CarteraVencimientosRepository : RepositoryV2<cartera_vencimientosDto>, ICarteraVencimientosRepository
    {
      public CarteraVencimientosRepository(RestClient proxy) : base(proxy, "cartera_vencimientos")
  {
      }
    }
}
